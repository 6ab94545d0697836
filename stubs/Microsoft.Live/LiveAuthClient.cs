// Stand-in for Microsoft.Live (the Live SDK for desktop apps), which no registry serves. Only what
// LiveAccountService calls, written against the Live Connect OAuth 2.0 endpoints of
// login.live.com (desktop redirect oauth20_desktop.srf) and the REST API of apis.live.net.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Microsoft.Live
{
    public class LiveAuthClient
    {
        private const string AuthorizeUrl = "https://login.live.com/oauth20_authorize.srf";
        private const string TokenUrl = "https://login.live.com/oauth20_token.srf";
        private const string DesktopRedirectUrl = "https://login.live.com/oauth20_desktop.srf";

        private readonly string clientId;
        private readonly IRefreshTokenHandler refreshTokenHandler;

        public LiveAuthClient(string clientId, IRefreshTokenHandler refreshTokenHandler)
        {
            this.clientId = clientId;
            this.refreshTokenHandler = refreshTokenHandler;
        }

        public LiveConnectSession Session { get; private set; }

        /// <summary>
        /// The authorize URL for the desktop flow; the code comes back on the redirect URL.
        /// </summary>
        public string GetLoginUrl(IEnumerable<string> scopes)
        {
            return AuthorizeUrl + "?client_id=" + Uri.EscapeDataString(this.clientId)
                + "&scope=" + Uri.EscapeDataString(string.Join(" ", scopes))
                + "&response_type=code&redirect_uri=" + Uri.EscapeDataString(DesktopRedirectUrl);
        }

        public Task<LiveConnectSession> ExchangeAuthCodeAsync(string authorizationCode)
        {
            return this.RequestTokenAsync(new Dictionary<string, string>
            {
                ["grant_type"] = "authorization_code",
                ["code"] = authorizationCode
            });
        }

        /// <summary>
        /// Restores a session from the refresh token the handler gives back; without one the
        /// session stays null.
        /// </summary>
        public async Task<LiveLoginResult> InitializeAsync()
        {
            RefreshTokenInfo info = this.refreshTokenHandler == null ? null : await this.refreshTokenHandler.RetrieveRefreshTokenAsync().ConfigureAwait(false);
            if (info != null && !string.IsNullOrEmpty(info.RefreshToken))
            {
                await this.RequestTokenAsync(new Dictionary<string, string>
                {
                    ["grant_type"] = "refresh_token",
                    ["refresh_token"] = info.RefreshToken
                }).ConfigureAwait(false);
            }
            return new LiveLoginResult(this.Session);
        }

        private async Task<LiveConnectSession> RequestTokenAsync(Dictionary<string, string> fields)
        {
            fields["client_id"] = this.clientId;
            fields["redirect_uri"] = DesktopRedirectUrl;
            // The process-wide proxy, which HttpClient takes by itself on .NET Framework and not
            // under Mono.
            using (var client = new HttpClient(new HttpClientHandler { Proxy = WebRequest.DefaultWebProxy }))
            using (var content = new FormUrlEncodedContent(fields))
            using (HttpResponseMessage response = await client.PostAsync(TokenUrl, content).ConfigureAwait(false))
            {
                string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                JObject json = JObject.Parse(text);
                if (!response.IsSuccessStatusCode || json["access_token"] == null)
                {
                    throw new LiveAuthException((string)json["error"], (string)json["error_description"] ?? response.ReasonPhrase);
                }
                this.Session = new LiveConnectSession
                {
                    AccessToken = (string)json["access_token"],
                    RefreshToken = (string)json["refresh_token"]
                };
            }
            if (this.refreshTokenHandler != null && !string.IsNullOrEmpty(this.Session.RefreshToken))
            {
                await this.refreshTokenHandler.SaveRefreshTokenAsync(new RefreshTokenInfo(this.Session.RefreshToken)).ConfigureAwait(false);
            }
            return this.Session;
        }
    }
}
