/*
 * Changes the calling thread's DPI awareness for a scope and puts it back when the returned object
 * is disposed. Activate reads the current awareness. If it already matches the requested level, it
 * returns an instance with nothing to restore. Otherwise it sets the new context and keeps the one
 * it replaced. Dispose restores that saved context and then clears it. Exceptions inside these
 * methods are logged rather than rethrown.
 */
using System;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    public sealed class XDpiAware : IDisposable
    {
        private readonly string caller;

        /// <summary>
        /// Context that Activate replaced. It is null when nothing was changed or once Dispose has
        /// restored it.
        /// </summary>
        private NativeMethods.DpiAwarenessContext? previousContext;

        // Constructeur privé: utiliser Activate pour créer une instance
        private XDpiAware(string caller, NativeMethods.DpiAwarenessContext? previousContext)
        {
            this.caller = caller;
            this.previousContext = previousContext;
        }

        [CLSCompliant(false)]
        public static NativeMethods.DpiAwareness GetDpiAwareness()
        {
            try
            {
                return NativeMethods.GetAwarenessFromDpiAwarenessContext(
                    NativeMethods.GetThreadDpiAwarenessContext());
            }
            catch (Exception ex)
            {
                logger.Exception(XLoggerLevel.Debug, nameof(GetDpiAwareness), ex);
                // Invalid never equals a requested awareness, so Activate treats the thread as not
                // yet at the requested level and tries to change it.
                return NativeMethods.DpiAwareness.Invalid;
            }
        }

        public static IDisposable Activate(string caller, bool perMonitorDpiAware = true)
        {
            logger.StartMethod(nameof(Activate), "caller", caller);
            try
            {
                // Context and awareness come from the same flag so they stay consistent: true
                // gives PerMonitorAwareV2 for both, false gives System and SystemAware.
                var requestedContext = perMonitorDpiAware ?
                    NativeMethods.DpiAwarenessContext.PerMonitorAwareV2 :
                    NativeMethods.DpiAwarenessContext.System;
                var requestedAwareness = perMonitorDpiAware ?
                    NativeMethods.DpiAwareness.PerMonitorAwareV2 :
                    NativeMethods.DpiAwareness.SystemAware;
                var actualAwareness = GetDpiAwareness();
                if (actualAwareness == requestedAwareness)
                    logger.Info(nameof(Activate), 2, "actualAwarness", actualAwareness, "Nothing to do", true);
                else
                {
                    var previousContext = NativeMethods.SetThreadDpiAwarenessContext(
                        requestedContext);
                    // Read straight after the set call so that later native calls cannot replace
                    // the error it reports.
                    var errorMessage = NativeMethods.GetLastErrorMessage();
                    var changedAwareness = NativeMethods.GetAwarenessFromDpiAwarenessContext(requestedContext);
                    actualAwareness = GetDpiAwareness();
                    // A mismatch is only logged as a warning; the instance still holds the
                    // replaced context and restores it on Dispose.
                    if (actualAwareness != changedAwareness)
                        logger.Warn(nameof(Activate), 1, "errorMessage", errorMessage, "requestedAwarness", changedAwareness, "actualAwarness", actualAwareness);
                    logger.Info(nameof(Activate), 1, "actualAwarness", actualAwareness, "changed", true);

                    // Retourne le contexte précédent pour la restauration ultérieure
                    return new XDpiAware(caller, previousContext);
                }
                // Retourne l'instance sans contexte à restaurer
                return new XDpiAware(caller, null);
            }
            catch (Exception ex)
            {
                logger.Exception(XLoggerLevel.Debug, nameof(Activate), ex);
                return new XDpiAware(caller, null);
            }
        }

        public void Dispose()
        {
            try
            {
                // Nothing was changed by Activate, so only the current awareness is logged.
                if (previousContext.HasValue == false)
                {
                    var actualAwareness = GetDpiAwareness();
                    logger.StartMethod(nameof(Dispose), "caller", caller, "actualAwarness", actualAwareness, "Nothing to do", true);
                    return;
                }
                NativeMethods.SetThreadDpiAwarenessContext(previousContext.Value);
                {
                    var actualAwareness = GetDpiAwareness();
                    logger.StartMethod(nameof(Dispose), "caller", caller, "actualAwarness", actualAwareness, "changed", true);
                }
                // Clearing the saved context makes any later Dispose take the nothing-to-do branch
                // instead of setting the context again.
                previousContext = null;
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(Dispose), ex);
            }
        }
        private static readonly XLogger logger = new XLogger(nameof(XDpiAware), false);
    }
}
