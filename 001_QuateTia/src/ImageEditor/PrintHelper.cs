/*
 * Prints a single bitmap on one page, either directly or through a preview and printer dialog,
 * using the app's print settings. The constructor takes its own image instance and a copy of the
 * settings, then hooks GetImageForPrint to the document's PrintPage event. That handler calls
 * DefineImageSizeAndPosition twice, once for the image as-is and once with its sides swapped, to
 * choose orientation and placement. It then scales everything to device pixels and draws the image
 * and an optional title. Settings edited in the preview reach the app-wide settings only when the
 * preview is not cancelled, but a printer choice is saved at once.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

using QuateTia;
using QuateTia.Screenpresso;
using App = QuateTia.Screenpresso.App;

namespace ImageEditor
{
    sealed partial class PrintHelper : IDisposable
    {
        /// <summary>
        /// Shared by all instances and the static entry points.
        /// </summary>
        static readonly XLogger log = new XLogger("PrintHelper", false);

        /// <summary>
        /// Instance obtained from ImageHelper.Clone in the constructor; Dispose releases it, so the
        /// caller keeps ownership of the bitmap it passed in.
        /// </summary>
        readonly Bitmap image;
        readonly PrintDocument document;
        /// <summary>
        /// Working settings for this job; the app-wide settings are replaced with this object only
        /// when the preview closes without Cancel.
        /// </summary>
        readonly PrintSettings printSettings;
        readonly PrintDialog printDialog;

        /// <summary>
        /// Both stay Empty until GetImageForPrint has rendered a page; they then hold the placed
        /// image size, not the page size.
        /// </summary>
        PointF imageSizeInches = PointF.Empty;
        PointF imageSizeCm = PointF.Empty;


        public PrintHelper(Bitmap image, string title)
        {
            log.StartMethod("ctor");

            this.image = ImageHelper.Clone(image, "PrintHelper.ctor", null);

            printSettings = App.Instance.Settings.PrintSettings.Clone();
            log.Info("ctor", 1, nameof(printSettings), printSettings);

            document = new PrintDocument
            {
                DocumentName = title
            };
            document.PrinterSettings.PrinterName = printSettings.PrinterName;
            // An unknown or removed printer name is cleared in the document, the local copy and
            // the app settings, so the default printer is used now and the stale name is not tried
            // again.
            if (!document.PrinterSettings.IsValid)
            {
                log.Warn("ctor", 2, nameof(PrintDocument.PrinterSettings.PrinterName), "'" + document.PrinterSettings.PrinterName + "' is invalid");
                document.PrinterSettings.PrinterName = null;
                printSettings.PrinterName = null;
                App.Instance.Settings.PrintSettings.PrinterName = null;
            }
            // Every page request, for preview or real printing, goes through GetImageForPrint.
            document.PrintPage += GetImageForPrint;

            printDialog = new PrintDialog
            {
                Document = document
            };
        }

        public PrintDocument Document => document;

        public PrintSettings Settings => printSettings;

        public string PrinterName => document.PrinterSettings.PrinterName;

        /// <summary>
        /// Only meaningful after a page has been rendered, such as by the preview.
        /// </summary>
        public PointF ImageSizeInches => imageSizeInches;

        public PointF ImageSizeCm => imageSizeCm;

        public static void PrintWithDialog(Form owner, Bitmap image, string title)
        {
            log.StartMethod(nameof(PrintWithDialog));

            // BeginInvoke defers the work to the owner's UI thread, so the caller returns at once
            // and any failure is reported to the user instead of thrown.
            owner.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    // The helper and its image, document and dialog are disposed as soon as the
                    // preview closes.
                    using (var printer = new PrintHelper(image, title))
                    {
                        printer.PrintWithDialogPrivate(owner);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionReportForm.ShowException(owner, ex, "PrintHelper.PrintWithDialog");
                }
            }));
        }

        public void Dispose()
        {
            log.StartMethod(nameof(Dispose));

            document.Dispose();
            printDialog.Dispose();
            image.Dispose();
        }

        public bool ShowPrintDialog(Form owner)
        {
            // Only Cancel aborts; any other result is taken as confirmation.
            if (printDialog.ShowDialog(owner) == DialogResult.Cancel)
            {
                return false;
            }
            // The chosen printer is saved to the app settings right away, even if the preview is
            // later cancelled.
            printSettings.PrinterName = document.PrinterSettings.PrinterName;
            App.Instance.Settings.PrintSettings.PrinterName = printSettings.PrinterName;
            return true;
        }

        public void Print()
        {
            log.StartMethod(nameof(Print));

            document.Print();
        }

        void PrintWithDialogPrivate(Form owner)
        {
            // Simulate overlay
            using (var grayedForm = new QuateTia.RalreTro.XGrayedForm(owner))
            using (var printForm = new PrintPreviewForm(this))
            {
                grayedForm.Dispose();

                // Because the call was deferred, the owner may have closed meanwhile; the preview
                // is then shown without an owner.
                if (owner.IsDisposed || !owner.Created)
                {
                    log.Warn(nameof(PrintWithDialogPrivate), 0, nameof(owner), "closed before the print preview was shown");
                    owner = null;
                }
                if (printForm.ShowDialog(owner) != DialogResult.Cancel)
                {
                    // Any result other than Cancel keeps the edits made in the preview.
                    App.Instance.Settings.PrintSettings = printSettings;
                }
            }
        }

        /// <summary>
        /// Fits an image rectangle into the print area and returns the image's placed area, which
        /// the caller compares for both orientations; printAreaInches is replaced by the image's
        /// final rectangle. Despite the name, the caller passes hundredths of an inch. Example:
        /// area 800x1000 with image 1600x800 gives proportion 2, width 2000 and height 400; 2000 is
        /// not below 800, so width becomes 800, height stays 400, Center places Y at Top+300, and
        /// 320000 is returned.
        /// </summary>
        float DefineImageSizeAndPosition(ref RectangleF printAreaInches, RectangleF imageRectInches)
        {
            log.StartMethod(nameof(DefineImageSizeAndPosition), nameof(printAreaInches), printAreaInches, nameof(imageRectInches), imageRectInches);

            var rectLocation = new PointF(printAreaInches.Left, printAreaInches.Top);
            // Scaling happens when the image overflows in either direction or FitToPage asks for
            // it; otherwise the image keeps its size.
            if (imageRectInches.Width > printAreaInches.Width || imageRectInches.Height > printAreaInches.Height || printSettings.FitToPage)
            {
                var imageProportion = imageRectInches.Width / imageRectInches.Height;

                // Two candidates: the width if height fills the area, and the height if width
                // fills it, both keeping the aspect ratio.
                var width = printAreaInches.Height * imageProportion;
                var height = printAreaInches.Width / imageProportion;

                // If filling the height leaves spare width, height is the limiting side and only
                // the horizontal position varies; otherwise width limits and only the vertical
                // position varies.
                if (width < printAreaInches.Width)
                {
                    if (printSettings.Position == PrintSettings.ImagePositionInPage.N
                        || printSettings.Position == PrintSettings.ImagePositionInPage.Center
                        || printSettings.Position == PrintSettings.ImagePositionInPage.S)
                    {
                        rectLocation.X = printAreaInches.Left + (printAreaInches.Width - width) / 2;
                    }
                    else if (printSettings.Position == PrintSettings.ImagePositionInPage.NW
                        || printSettings.Position == PrintSettings.ImagePositionInPage.W
                        || printSettings.Position == PrintSettings.ImagePositionInPage.SW)
                    {
                        rectLocation.X = printAreaInches.Left;
                    }
                    else
                    {
                        // NE, E, SE and any other value align to the right edge.
                        rectLocation.X = printAreaInches.Right - width;
                    }
                    rectLocation.Y = printAreaInches.Top;
                    height = printAreaInches.Height;
                }
                else
                {
                    if (printSettings.Position == PrintSettings.ImagePositionInPage.N
                        || printSettings.Position == PrintSettings.ImagePositionInPage.NE
                        || printSettings.Position == PrintSettings.ImagePositionInPage.NW)
                    {
                        rectLocation.Y = printAreaInches.Top;
                    }
                    else if (printSettings.Position == PrintSettings.ImagePositionInPage.Center
                        || printSettings.Position == PrintSettings.ImagePositionInPage.E
                        || printSettings.Position == PrintSettings.ImagePositionInPage.W)
                    {
                        rectLocation.Y = printAreaInches.Top + (printAreaInches.Height - height) / 2;
                    }
                    else
                    {
                        // SW, S, SE and any other value align to the bottom edge.
                        rectLocation.Y = printAreaInches.Bottom - height;
                    }
                    width = printAreaInches.Width;
                }
                printAreaInches = new RectangleF(rectLocation.X, rectLocation.Y, width, height);
                return width * height;
            }
            else
            {
                // Unscaled image: both axes are positioned independently from the same nine-way
                // setting.
                if (printSettings.Position == PrintSettings.ImagePositionInPage.N
                    || printSettings.Position == PrintSettings.ImagePositionInPage.Center
                    || printSettings.Position == PrintSettings.ImagePositionInPage.S)
                {
                    rectLocation.X = printAreaInches.Left + (printAreaInches.Width - imageRectInches.Width) / 2;
                }
                else if (printSettings.Position == PrintSettings.ImagePositionInPage.NW
                    || printSettings.Position == PrintSettings.ImagePositionInPage.W
                    || printSettings.Position == PrintSettings.ImagePositionInPage.SW)
                {
                    rectLocation.X = printAreaInches.Left;
                }
                else
                {
                    rectLocation.X = printAreaInches.Right - imageRectInches.Width;
                }
                if (printSettings.Position == PrintSettings.ImagePositionInPage.N
                    || printSettings.Position == PrintSettings.ImagePositionInPage.NE
                    || printSettings.Position == PrintSettings.ImagePositionInPage.NW)
                {
                    rectLocation.Y = printAreaInches.Top;
                }
                else if (printSettings.Position == PrintSettings.ImagePositionInPage.Center
                    || printSettings.Position == PrintSettings.ImagePositionInPage.W
                    || printSettings.Position == PrintSettings.ImagePositionInPage.E)
                {
                    rectLocation.Y = printAreaInches.Top + (printAreaInches.Height - imageRectInches.Height) / 2;
                }
                else
                {
                    rectLocation.Y = printAreaInches.Bottom - imageRectInches.Height;
                }
                printAreaInches = new RectangleF(rectLocation.X, rectLocation.Y, imageRectInches.Width, imageRectInches.Height);
                return imageRectInches.Width * imageRectInches.Height;
            }
        }

        void GetImageForPrint(object sender, PrintPageEventArgs e)
        {
            log.StartMethod(nameof(GetImageForPrint));

            using (var imgPrint = ImageHelper.Clone(image, "PrintHelper.GetImageForPrint", null))
            {
                var pageSettings = e.PageSettings;
                // PrintableArea is given for portrait, so its axes are swapped for landscape
                // pages.
                var pageRect = pageSettings.PrintableArea; // Expressed in 100ths of inches

                if (pageSettings.Landscape)
                {
                    pageRect = new RectangleF(pageRect.Y, pageRect.X, pageRect.Height, pageRect.Width);
                }

                // Add custom margins
                pageRect.Width -= App.Instance.Settings.PrintMargins.Left + App.Instance.Settings.PrintMargins.Right;
                pageRect.Height -= App.Instance.Settings.PrintMargins.Top + App.Instance.Settings.PrintMargins.Bottom;
                pageRect.Offset(App.Instance.Settings.PrintMargins.Left, App.Instance.Settings.PrintMargins.Top);

                // Physical image size in hundredths of an inch, such as 960 px at 96 dpi giving
                // 1000.
                var imageRect = new RectangleF(0, 0, 100 * (imgPrint.Width / (float)imgPrint.HorizontalResolution), 100 * (imgPrint.Height / (float)imgPrint.VerticalResolution));

                var totalSurfaceNormal = pageRect;
                var totalSurfaceRotated = pageRect;
                // Same fit computed for the image rotated by a quarter turn, each with the user's
                // scale factor applied.
                var normal = DefineImageSizeAndPosition(ref totalSurfaceNormal, new RectangleF(0, 0, imageRect.Width * printSettings.ScaleFactor, imageRect.Height * printSettings.ScaleFactor));
                var rotated = DefineImageSizeAndPosition(ref totalSurfaceRotated, new RectangleF(0, 0, imageRect.Height * printSettings.ScaleFactor, imageRect.Width * printSettings.ScaleFactor));

                // Automatic rotates only when the rotated fit gains over 10% area, such as 500000
                // against 320000 for a wide image on a portrait page, since 500000 exceeds 352000.
                if (printSettings.Orientation == PrintSettings.PrintOrientation.Landscape
                    || (printSettings.Orientation == PrintSettings.PrintOrientation.Automatic && rotated > 1.1 * normal))
                {
                    // Rotating the bitmap and swapping imageRect keeps the source rectangle
                    // matching the rotated pixels.
                    imgPrint.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    imageRect = new RectangleF(0, 0, imageRect.Height, imageRect.Width);
                    totalSurfaceNormal = totalSurfaceRotated;
                }

                // Converted to inches so they can be multiplied by printer dpi below.
                totalSurfaceNormal = new RectangleF(totalSurfaceNormal.X / 100, totalSurfaceNormal.Y / 100,
                                                       totalSurfaceNormal.Width / 100, totalSurfaceNormal.Height / 100);

                imageRect = new RectangleF(imageRect.X / 100, imageRect.Y / 100, imageRect.Width / 100, imageRect.Height / 100);

                imageSizeInches = new PointF(totalSurfaceNormal.Width, totalSurfaceNormal.Height);
                imageSizeCm = new PointF(totalSurfaceNormal.Width * 2.54f, totalSurfaceNormal.Height * 2.54f);

                var g = e.Graphics;
                var dpiX = (int)g.DpiX;
                var dpiY = (int)g.DpiY;
                // Falls back to 600 dpi when the Graphics reports none, and uses the horizontal
                // dpi for a missing vertical one.
                if (dpiX <= 0) dpiX = 600;
                if (dpiY <= 0) dpiY = dpiX;
                pageSettings.PrinterResolution.Kind = PrinterResolutionKind.Custom;
                pageSettings.PrinterResolution.X = dpiX;
                pageSettings.PrinterResolution.Y = dpiY;

                // Destination in device pixels; the source rectangle is converted back to image
                // pixels so it covers the whole bitmap.
                totalSurfaceNormal = new RectangleF(totalSurfaceNormal.X * dpiX, totalSurfaceNormal.Y * dpiY, totalSurfaceNormal.Width * dpiX, totalSurfaceNormal.Height * dpiY);
                imageRect = new RectangleF(imageRect.X * imgPrint.HorizontalResolution, imageRect.Y * imgPrint.VerticalResolution, imageRect.Width * imgPrint.HorizontalResolution, imageRect.Height * imgPrint.VerticalResolution);
                pageRect = new RectangleF(pageRect.X * (dpiX / 96), pageRect.Y * (dpiY / 96), pageRect.Width * (dpiX / 96), pageRect.Height * (dpiY / 96));

                // Pixel units let the destination rectangle computed above be used directly.
                g.PageUnit = GraphicsUnit.Pixel;
                g.DrawImage(imgPrint, totalSurfaceNormal, imageRect, GraphicsUnit.Pixel);
                DrawTitle(g, pageRect);
            }
        }

        /// <summary>
        /// Draws the document name in a corner of the page when enabled; the Graphics state is
        /// saved and restored so the transforms below do not affect later drawing.
        /// </summary>
        void DrawTitle(Graphics g, RectangleF pageRect)
        {
            if (!printSettings.ShowTitle)
            {
                return;
            }

            var title = document.DocumentName;

            Font titleFont;
            try
            {
                // If creating Arial fails, a standard system font is used instead.
                titleFont = new Font("Arial", 12);
            }
            catch (Exception)
            {
                titleFont = new Font("Microsoft Sans Serif", 8.25f);
            }
            var originalState = g.Save();
            try
            {
                // The measured size positions the text against the page edges.
                var titleLength = g.MeasureString(title, titleFont);

                const float Margin = 10;

                if (printSettings.ShowTitleAtBottomRight == false)
                {
                    if (printSettings.Orientation != PrintSettings.PrintOrientation.Landscape)
                    {
                        g.TranslateTransform(Margin, Margin);
                    }
                    else // Landscape
                    {
                        g.TranslateTransform(Margin, pageRect.Height + titleLength.Height - Margin);
                        // Rotating by -90 degrees turns the text to run upward, along the side of
                        // a landscape page.
                        g.RotateTransform(-90.0f);
                    }

                }
                else // Bottom right
                {
                    if (printSettings.Orientation != PrintSettings.PrintOrientation.Landscape)
                    {
                        g.TranslateTransform(pageRect.Width - titleLength.Width - Margin - 100, pageRect.Height - titleLength.Height - Margin - 100);
                    }
                    else // Landscape
                    {
                        g.TranslateTransform(pageRect.Width - titleLength.Height - Margin - 100, pageRect.X + titleLength.Width + Margin + 100);
                        g.RotateTransform(-90.0f);
                    }
                }
                // pageRect serves as the layout box, and its position is applied on top of the
                // transform above.
                g.DrawString(title, titleFont, Brushes.Black, pageRect);
            }
            finally
            {
                titleFont.Dispose();
                g.Restore(originalState);
            }
        }

        /// <summary>
        /// Prints straight to the saved printer with no dialog or preview; only Win32 and
        /// invalid-printer errors are caught and shown, other exceptions propagate.
        /// </summary>
        public static bool TryPrint(Bitmap image, string title)
        {
            try
            {
                using (var printer = new PrintHelper(image, title))
                {
                    printer.Print();
                }
                return true;
            }
            catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is InvalidPrinterException)
            {
                log.Exception(XLoggerLevel.Warning, nameof(TryPrint), ex);
                QuateTia.RalreTro.XMessageBox.ShowError(null, ex.Message, Resources2.Print);
                return false;
            }
        }
    }
}
