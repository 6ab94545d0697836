/*
 * Shows a GDI bitmap in a borderless, topmost WPF window sized to half the image. The bitmap
 * becomes a BitmapSource inside a Canvas whose LayoutTransform scales and then translates. Mouse
 * handlers are attached to the canvas, and a black 40×40 rectangle sits above the image.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;

namespace QuateTia.Screenpresso
{
    public partial class ZoomFormWpf : Window
    {
        readonly System.Windows.Shapes.Rectangle _navigationFrame;

        public ZoomFormWpf(System.Drawing.Bitmap bitmap)
        {
            //用WPF的image缩放冲印图片
            IntPtr hBitmap = bitmap.GetHbitmap();
            // GetHbitmap hands the caller a GDI handle it must free, so it is deleted only after
            // the BitmapSource has been built from it.
            BitmapSource source = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            QuateTia.RalreTro.NativeMethods.DeleteObject(hBitmap);
            System.Windows.Controls.Image img = new System.Windows.Controls.Image()
            {
                Source = source,
                Width = source.Width,
                Height = source.Height
            };

            #region 图片放大缩小与拖动的实现
            // Translation runs after scaling, so its offsets are not multiplied by the zoom
            // factor.
            TransformGroup imgTG = new TransformGroup();
            ScaleTransform st = new ScaleTransform();
            imgTG.Children.Add(st);
            TranslateTransform tt = new TranslateTransform();
            imgTG.Children.Add(tt);

            System.Windows.Controls.Canvas canvas = new System.Windows.Controls.Canvas()
            {
                Width = this.Width,
                Height = this.Height,
                LayoutTransform = imgTG,
            };
            canvas.Children.Add(img);

            //滚轮缩放
            canvas.MouseWheel += canvas_MouseWheel;
            canvas.MouseRightButtonDown += canvas_MouseRightButtonDown;
            //左键按住拖动
            canvas.MouseLeftButtonDown += canvas_MouseLeftButtonDown;
            canvas.MouseMove += canvas_MouseMove;

            // Added after the image, so it is child 1 and drawn over it.
            _navigationFrame = new System.Windows.Shapes.Rectangle { Width = 40, Height = 40 };
            _navigationFrame.Fill = Brushes.Black;

            canvas.Children.Add(_navigationFrame);
            #endregion

            this.Content = canvas;
            this.WindowStyle = WindowStyle.None;
            this.Width = source.Width / 2;
            this.Height = source.Height / 2;
            this.Topmost = true;
        }

        private void canvas_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var elment = (System.Windows.Controls.Canvas)(sender);
            // Keeps only child 0, the image; with one child the count is 0 and nothing is removed.
            elment.Children.RemoveRange(1, elment.Children.Count - 1);
        }

        /// <summary>
        /// Ends a shape drag by undoing the capture and move handler a drag sets up.
        /// </summary>
        private void Rectangle_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var r = (System.Windows.Shapes.Shape)sender;
            r.ReleaseMouseCapture();
            r.MouseMove -= Rectangle_MouseMove;
            this.Cursor = System.Windows.Input.Cursors.Arrow;
        }
    }
}
