/*
 * Describes each display's bounds, working area and DPI, and keeps the list in a static cache
 * together with the union of all bounds. The first read of AllScreens enumerates monitors on a
 * separate STA thread inside a DPI-awareness scope and waits at most two seconds. If that yields
 * nothing, it falls back to the Windows Forms screen list at 96 DPI. ClearCache drops both caches
 * together and also runs when display settings start to change, so the next read rebuilds them.
 * Lookups by point or by cursor position search the cached list and fall back to the primary
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal sealed class ScreenInfo
    {
        private static readonly XLogger _logger = new XLogger("Screen2", false);
        /// <summary>
        /// Null means not yet built or cleared; AllScreens and UnionBounds fill these fields
        /// lazily.
        /// </summary>
        private static ScreenInfo[] _allScreens;
        private static Rect? _virtualScreenBounds;
        private string _deviceName;
        private bool primary;
        private Rect _rectangle;
        private Rect _workingArea;
        private Point _dpi;
        private Point _scaleFactor;

        static ScreenInfo()
        {
            // This subscription lasts for the life of the process. It clears the cache as soon as
            // a change begins, so reads made after it rebuild from the new layout.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanging += (_, __) =>
            {
                _logger.StartMethod("DisplaySettingsChanging");
                ClearCache();
            };
        }

        /// <summary>
        /// Ne PAS utiliser, utiliser <see cref="GetRealScreensInfoUsingThread"/>.
        /// </summary>
        public ScreenInfo(string deviceName, bool primary, Rect bounds, Rect workingAreaRealBounds, Point dpi)
        {
            this.DeviceName = deviceName;
            this.Primary = primary;
            this.Bounds = bounds;
            this.WorkingAreaRealBounds = workingAreaRealBounds;
            this._dpi = dpi;
            // Scale is relative to 96 DPI: 144 DPI gives 1.5 and 120 gives 1.25.
            ScaleFactor = new Point(dpi.X / 96.0, dpi.Y / 96.0);
        }

        /// <summary>
        /// Les ecrans etant assez souvent utilises, ils sont conserves dans un cache statique pour eviter de les recreer.
        /// Attention, il faut parcontre le vider quand un ecran est modifie, exemple : quand la souris arrive sur un ecran ou en cas de changement de parametres.
        /// </summary>
        public static void ClearCache()
        {
            _logger.StartMethod("ClearCache");
            ScreenInfo._allScreens = null;
            ScreenInfo._virtualScreenBounds = null;
        }

        public static ScreenInfo[] AllScreens
        {
            get
            {
                if(ScreenInfo._allScreens == null)
                    ScreenInfo._allScreens = GetRealScreensInfoUsingThread().Values.ToArray();
                return ScreenInfo._allScreens;
            }
        }

        public static Rect UnionBounds
        {
            get
            {
                if(ScreenInfo._virtualScreenBounds == null)
                    ScreenInfo._virtualScreenBounds = AllScreens.Select(screen => screen.Bounds).Merge();
                return ScreenInfo._virtualScreenBounds.Value;
            }
        }


        /// <summary>
        /// Nom de l'écran, ne doit pas être utilisé comme devant être unique
        /// voir http://stackoverflow.com/questions/4164016/screen-device-name-uniqueness
        /// </summary>
        public string DeviceName
        {
            get { return _deviceName; }
            private set { _deviceName = value; }
        }


        /// <summary>
        /// Obtient un valeur indiquant si l'écran est l'écran principal.
        /// </summary>
        /// <value><c>true</c> si l'écran est l'écran principal; sinon <c>false</c>.</value>
        public bool Primary
        {
            get { return primary; }
            private set { primary = value; }
        }
        
        /// <summary>
        /// Obtient les dimensions et la position de l'écran en tant que <see cref="Rect"/>.
        /// </summary>
        public Rect Bounds
        {
            get { return _rectangle; }
            private set { _rectangle = value; }
        }

        /// <summary>
        /// Obtient l'espace de travail de l'écran. Correspond à la taille de l'écran moins la taille de la barre des tâches, les barres d'application etc.
        /// </summary>
        public Rect WorkingAreaRealBounds
        {
            get { return _workingArea; }
            private set { _workingArea = value; }
        }

        public Point Dpi
        {
            get { return _dpi; }
            private set { _dpi = value; }
        }

        public Point ScaleFactor
        {
            get { return _scaleFactor; }
            private set { _scaleFactor = value; }
        }
        #region Methodes
        /// <summary>
        /// Retourne l'écran principal
        /// </summary>
        public static ScreenInfo GetPrimaryScreen()
        {
            // Returns null if no cached screen is flagged as primary.
            return AllScreens.FirstOrDefault(rs => rs.Primary);
        }

        /// <summary>
        /// Retourne le Virtual Screen contenant la souris, si elle en sort ou s'il y a un bug : l'écran principal.
        /// </summary>
        /// <returns></returns>
        public static ScreenInfo GetAbovetheMouse()
        {
            _logger.StartMethod("GetAbovetheMouse");
            System.Drawing.Point mousePosScreenPt = new System.Drawing.Point();
            // When the cursor position cannot be read or lies on no screen, the primary screen is
            // returned instead, and that can itself be null.
            if (!NativeMethods.GetCursorPos(ref mousePosScreenPt))
            {
                _logger.Error("GetAbovetheMouse", 1, "LastErrorMessage", NativeMethods.GetLastErrorMessage());
                return ScreenInfo.GetPrimaryScreen();
            }

            Point mousePosScreen = mousePosScreenPt.ToWindowsPoint();
            ScreenInfo virtualScreen = GetFromPoint(mousePosScreen);
            if (virtualScreen == null)
            {
                _logger.Error("GetAbovetheMouse", 2, "mousePosScreenPt", mousePosScreenPt);
                return ScreenInfo.GetPrimaryScreen();
            }

            _logger.Info("GetAbovetheMouse", 1, "mousePosScreen", mousePosScreen, "realScreen", virtualScreen);
            return virtualScreen;
        }

        public static ScreenInfo GetFromPoint(Point locationDesktop)
        {
            _logger.StartMethod(XLoggerLevel.Debug, "GetFromPoint", "locationDesktop", locationDesktop);
            // Shifts the point one unit right and down before the edge-inclusive Rect.Contains
            // test. With screen A at x 0..1920 and screen B at 1920..3840, x 1920 becomes 1921 and
            // matches only B. When several screens still match, LastOrDefault takes the last one
            // in cache order.
            locationDesktop.Offset(1, 1);
            return AllScreens.LastOrDefault(sc => sc.Bounds.Contains(locationDesktop));
        }

        public static Rect GetVirtualScreensBounds()
        {
            // Reads the Windows Forms screens directly and bypasses the cache. The extents start
            // at zero, so the origin is always inside the result: a single screen at
            // (1920,0,1920,1080) yields (0,0,3840,1080).
            int left = 0;
            int right = 0;
            int top = 0;
            int bottom = 0;
            string rectangles = string.Empty;

            foreach(System.Windows.Forms.Screen screen in System.Windows.Forms.Screen.AllScreens)
            {
                System.Drawing.Rectangle r = screen.Bounds;
                if(r.Left < left) left = r.Left;
                if(r.Right > right) right = r.Right;
                if(r.Top < top) top = r.Top;
                if(r.Bottom > bottom) bottom = r.Bottom;

                rectangles += r.ToString() + " ";
            }

            _logger.Info("GetVirtualScreensBounds", 1, "bounds", rectangles.TrimEnd(' '));
            return new Rect(left, top, right - left, bottom - top);
        }

        public static string GetDesktopBoundsStr()
        {
            _logger.StartMethod(XLoggerLevel.Debug, "GetDesktopBoundsStr");
            // Joins the cached bounds with spaces and trims the trailing one.
            return AllScreens.Aggregate(string.Empty, (joined, sc) => joined += sc.Bounds.ToString() + " ").Trim();
        }

        public override string ToString()
        {
            return string.Format("Bounds={0} DeviceName={1} DPI={2} Primary={3}", new object[] { Bounds, DeviceName, Dpi, Primary });
        }

        private static Dictionary<string, ScreenInfo> GetRealScreensInfoUsingThread()
        {
            _logger.StartMethod("GetRealScreensInfoUsingThread");
            // step records how far the method got, and it is carried into both the logged
            // exception and the ScreenStepException.
            string step = "0";
            try
            {
                Dictionary<string, ScreenInfo> screens = null;
                // The worker swallows its own exceptions, so any failure in the DPI-aware path
                // leaves screens null and leads to the fallback below.
                System.Threading.Thread th = new System.Threading.Thread(() =>
                {
                    try
                    {
                        screens = GetRealScreensInfoUsingThreadPrivate();
                    }
                    catch
                    {
                    }
                });
                // The apartment state must be set before Start.
                th.SetApartmentState(System.Threading.ApartmentState.STA);
                step = "1";
                th.Start();

                // On timeout the thread is not awaited further, and whatever screens holds at that
                // moment is used; a null value leads to the fallback.
                if(!th.Join(2000))
                {
                    _logger.Error("GetRealScreensInfoUsingThread", 1, "ThreadTimeout", true);
                }

                if(screens == null || screens.Count == 0)
                {
                    // fallback sur l'API WinForms
                    step = "2";
                    screens = new Dictionary<string, ScreenInfo>();
                    foreach(System.Windows.Forms.Screen scr in System.Windows.Forms.Screen.AllScreens)
                    {
                        // Fallback screens use Bounds for both the bounds and the working area,
                        // with a fixed 96 DPI, so their ScaleFactor is (1,1).
                        var screenInfo = new ScreenInfo(scr.DeviceName, scr.Primary, scr.Bounds.ToWindowsRect(), scr.Bounds.ToWindowsRect(), new Point(96, 96));  // HighDPINOK on sait que les coordonnees sont floues a ce stade mais bon c'est du fallback
                        // Keys are device names, so a duplicate name makes Add throw. The outer
                        // catch then logs it with the current step and wraps it.
                        screens.Add(screenInfo.DeviceName, screenInfo);
                    }
                }

                if(screens != null)
                {
                    foreach(var value in screens.Values)
                        _logger.Info("GetRealScreensInfoUsingThread", 1, "screen", value);
                }
                step = "3";
                return screens;
            }
            catch(Exception ex)
            {
                _logger.Exception("GetRealScreensInfoUsingThread.step" + step, ex);
                throw new ScreenStepException("Screen2", "GetRealScreensInfoUsingThread", step, ex);
            }
        }

        /// <summary>
        /// Recupere les rectangles reels des ecrans via la gestion du DPI.
        /// Si rien n'est trouve, retourne null.
        /// </summary>
        /// <returns>Retourne une liste d'ecrans.</returns>
        private static Dictionary<string, ScreenInfo> GetRealScreensInfoUsingThreadPrivate()
        {
            _logger.StartMethod("GetRealScreensInfoUsingThreadPrivate");
            string step = "1";
            try
            {
                // The object returned by Activate is disposed when the block exits, including on
                // the early null return and on exceptions.
                using(XDpiAware.Activate("ScreenHelper.GetRealScreensInfoUsingThreadPrivate", true))
                {
                    step = "2";
                    var monitorsInfo = GetMonitorsInfo();
                    // Returning null rather than an empty dictionary makes the caller use the
                    // Windows Forms fallback.
                    if(monitorsInfo == null || monitorsInfo.Count == 0)
                        return null;

                    step = "3";
                    var screens = new Dictionary<string, ScreenInfo>(monitorsInfo.Count);
                    foreach(var entry in monitorsInfo)
                    {
                        IntPtr hmonitor = entry.Key;
                        NativeMethods.MonitorInfoEx2 monitorInfoEx = entry.Value;

                        step = "4";
                        NativeMethods.DpiType dpiType = NativeMethods.DpiType.Effective;
                        int dpiX, dpiY;
                        // Any nonzero result is treated as a failure, and both axes fall back to
                        // 96, which gives a scale of 1.
                        if(NativeMethods.GetDpiForMonitor(hmonitor, dpiType, out dpiX, out dpiY) != 0)
                        {
                            _logger.Warn("GetRealScreensInfoUsingThread", 1, "GetDpiForMonitor", NativeMethods.GetLastErrorMessage());
                            dpiX = 96;
                            dpiY = 96;
                        }

                        step = "5";
                        var screenInfo = new ScreenInfo(monitorInfoEx.DeviceName, monitorInfoEx.Primary, monitorInfoEx.Bounds.ToWindowsRect(), monitorInfoEx.WorkingArea.ToWindowsRect(), new Point(dpiX, dpiY));
                        screens.Add(screenInfo.DeviceName, screenInfo);  // HighDPINOK coordonnees reelles
                    }

                    step = "6";
                    return screens;
                }
            }
            catch(Exception ex)
            {
                // The exception is logged as a warning and rethrown. On the worker thread the
                // rethrow is swallowed, so it ends in the fallback path.
                _logger.Warn("GetRealScreensInfoUsingThreadPrivate", 1, "step", step, "errorMessage", ex.Message);
                throw;
            }
        }

        private static Dictionary<IntPtr, NativeMethods.MonitorInfoEx2> GetMonitorsInfo()
        {
            // obtention de la liste des hmonitors
            List<IntPtr> hmonitors = new List<IntPtr>();
            // A null device context and a null clip rectangle enumerate every monitor, and
            // returning true from the callback continues the enumeration. A failed call or zero
            // monitors returns null.
            if (!NativeMethods.EnumDisplayMonitors(IntPtr.Zero, IntPtr.Zero, (hmonitor, hdc, monitorRect, lparam) =>
            {
                hmonitors.Add(hmonitor);
                return true;
            }, 0) || hmonitors.Count == 0)
            {
                _logger.Error("GetMonitorsInfo", 1, "EnumDisplayMonitors", NativeMethods.GetLastErrorMessage());
                return null;
            }

            // obtention des infos de chaque monitor a partir d'un hmonitor
            var monitorInfos = new Dictionary<IntPtr, NativeMethods.MonitorInfoEx2>(hmonitors.Count);
            foreach(IntPtr hmonitor in hmonitors)
            {
                var monitorInfo = NativeMethods.GetMonitorInfo2(hmonitor);
                // Monitors whose info cannot be read are skipped with a warning, so the result can
                // be smaller than the handle list, or even empty.
                if(monitorInfo == null)
                    _logger.Warn("GetRealScreensInfoUsingThread", 2, "GetMonitorInfo2", NativeMethods.GetLastErrorMessage());
                else
                    monitorInfos.Add(hmonitor, monitorInfo);
            }
            return monitorInfos;
        }
        #endregion
    }
}
