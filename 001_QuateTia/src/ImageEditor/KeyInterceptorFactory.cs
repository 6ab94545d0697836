using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using App = QuateTia.Screenpresso.App;

namespace ImageEditor
{
    internal static class KeyInterceptorFactory
    {
        private static readonly XLogger Logger = new XLogger("KeyInterceptorBuilder", false);

        public static IKeyInterceptor Create()
        {
            // The name settingIsOk reflects whether the RPC interceptor setting is on;
            // canUseRpcServer is always true here, so only the setting decides.
            var settingIsOk = App.Instance.Settings.KeyInterceptorRpcServer;
            var canUseRpcServer = true;
            Logger.StartMethod("Create", "settingIsOk", settingIsOk, "canUseRpcServer", canUseRpcServer);

            if (settingIsOk && canUseRpcServer)
            {
                // this is the primary because the new version is more accurate and fast.
                KeyInterceptorRpcClient rpcKeyInterceptor = new KeyInterceptorRpcClient();
                // When Start fails the client is disposed and creation falls back to the
                // in-process interceptors below.
                if (rpcKeyInterceptor.Start()) 
                    return rpcKeyInterceptor;

                // something is wrong with RPC server, we cannot start, we should dispose RPc server.
                rpcKeyInterceptor.Dispose();
            }
            Logger.Info("Create", 1, "ShortcutLegacyMode", App.Instance.Settings.ShortcutLegacyMode);
            // when RPC server is not available.
            if (App.Instance.Settings.ShortcutLegacyMode)
                return new XKeyInterceptorViaForm();
            else
                return new CombinedKeyInterceptor();
        }
    }
}
