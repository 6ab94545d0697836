/*
 * Signs a user in to a Microsoft Live account and gives subclasses connected clients and access
 * tokens for the scopes they supply. Authorize runs the interactive flow: it opens LiveBrowserForm
 * on the login URL, exchanges the returned code for a session and keeps the refresh token. The
 * class is also the token handler given to LiveAuthClient, so the SDK stores and reads the refresh
 * token through the RefreshToken property. EnsureConnectClient reuses the current auth client,
 * builds one from a stored refresh token, or falls back to Authorize when neither exists.
 */
using System;

namespace ImageEditor
{
    internal abstract class LiveAccountService : QuateTia.RalreTro.XAsync, Microsoft.Live.IRefreshTokenHandler
    {
        public class LiveAccountInfoResult
        {
            private string userName;
            private System.Drawing.Image image;
            public string UserName
            {
                get => userName;
                set => userName = value;
            }
            public System.Drawing.Image Image
            {
                get => image;
                set => image = value;
            }
        }
        protected const string ClientId = "YOUR_LIVE_CLIENT_ID";

        private Microsoft.Live.LiveAuthClient authClient;
        private string refreshToken;

        /// <summary>
        /// Stores the refresh token the SDK hands over into RefreshToken, on a worker task.
        /// </summary>
        System.Threading.Tasks.Task Microsoft.Live.IRefreshTokenHandler.SaveRefreshTokenAsync(Microsoft.Live.RefreshTokenInfo tokenInfo)
        {
            return System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    RefreshToken = tokenInfo.RefreshToken;
                });
        }

        /// <summary>
        /// Gives the SDK the current RefreshToken. This is what lets InitializeAsync in
        /// EnsureConnectClient restore a session without a sign-in dialog.
        /// </summary>
        System.Threading.Tasks.Task<Microsoft.Live.RefreshTokenInfo> Microsoft.Live.IRefreshTokenHandler.RetrieveRefreshTokenAsync()
        {
            return System.Threading.Tasks.Task.Factory.StartNew(() => new Microsoft.Live.RefreshTokenInfo(RefreshToken));
        }
        /// <summary>
        /// Returns false, with no message, when the dialog closes without reaching the redirect
        /// URL. An error in the redirect is raised as an exception, the description taking
        /// precedence over the code. That exception, like any failure in the token exchange, is
        /// shown in a message box and becomes false. The result is true only when the exchange
        /// yields a non-empty refresh token.
        /// </summary>
        public bool Authorize(System.Windows.Forms.Form parent)
        {
            authClient = new Microsoft.Live.LiveAuthClient(ClientId, this);
            string url = authClient.GetLoginUrl(Scopes);

            const string redirectUrl = "https://login.live.com/oauth20_desktop.srf";

            try
            {
                LiveBrowserForm.AuthResult authResult;

                using (LiveBrowserForm browserForm = new LiveBrowserForm(url, redirectUrl))
                {
                    if (browserForm.ShowDialog(parent) != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }
                    // Result parses the browser's current URL, so it is read here, before the form
                    // and its browser are disposed.
                    authResult = browserForm.Result;
                }

                if (!string.IsNullOrEmpty(authResult.ErrorDescription))
                {
                    throw new ApplicationException(authResult.ErrorDescription);
                }
                if (!string.IsNullOrEmpty(authResult.ErrorCode))
                {
                    throw new ApplicationException(authResult.ErrorCode);
                }

                var tokenTask = authClient.ExchangeAuthCodeAsync(authResult.AuthorizeCode);
                // Blocks until the exchange finishes. A faulted task makes WaitAll throw, and the
                // catch below reports it.
                System.Threading.Tasks.Task.WaitAll(tokenTask);

                var session = tokenTask.Result;

                RefreshToken = session.RefreshToken;

                return !string.IsNullOrEmpty(RefreshToken);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(parent, ex.Message, "OneNoteHelper.DoAuthorizationProcess");
                return false;
            }
        }

        /// <summary>
        /// Blocks on a GET of the signed-in user's profile and takes its name, replacing a blank or
        /// whitespace name with "Unspecified". Errors from the request or from sign-in propagate to
        /// the caller.
        /// </summary>
        public LiveAccountInfoResult GetAccountInfo()
        {
            Microsoft.Live.LiveConnectClient client = EnsureConnectClient();

            LiveAccountInfoResult result = new LiveAccountInfoResult();

            var getTask = client.GetAsync("me");
            System.Threading.Tasks.Task.WaitAll(getTask);

            var meResult = getTask.Result.Result;

            result.UserName = (string)meResult["name"];

            if (string.IsNullOrWhiteSpace(result.UserName))
            {
                result.UserName = "Unspecified";
            }

            return result;
        }

        protected Microsoft.Live.LiveConnectClient EnsureConnectClient()
        {
            Microsoft.Live.LiveConnectSession session;

            if (authClient == null)
            {
                if (string.IsNullOrEmpty(RefreshToken))
                {
                    // Runs with no owner window; a failed sign-in clears the client so a later call
                    // tries again.
                    if (!Authorize(null))
                    {
                        authClient = null;
                        throw new InvalidOperationException("Sign-in did not complete.");
                    }
                    session = authClient.Session;
                }
                else
                {
                    authClient = new Microsoft.Live.LiveAuthClient(ClientId, this);
                    var initTask = authClient.InitializeAsync();
                    System.Threading.Tasks.Task.WaitAll(initTask);
                    session = initTask.Result.Session;
                }
            }
            else
            {
                session = authClient.Session;
            }

            return new Microsoft.Live.LiveConnectClient(session);
        }

        /// <summary>
        /// A non-blank token argument is returned as it is. A null, empty or whitespace argument
        /// falls through to the session's access token, which may start an interactive sign-in.
        /// </summary>
        protected string GetAccessToken(string token = null)
        {
            if (!string.IsNullOrWhiteSpace(token))
            {
                return token;
            }
            return EnsureConnectClient().Session.AccessToken;
        }

        /// <summary>
        /// Scopes each subclass requests; Authorize passes them to GetLoginUrl.
        /// </summary>
        protected abstract string[] Scopes { get; }

        public string RefreshToken
        {
            get => refreshToken;
            set => refreshToken = value;
        }
    }
}
