// Stand-in for Microsoft.Live.LiveConnectClient: GET on the Live Connect REST API
// (https://apis.live.net/v5.0/) with the session's access token.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Microsoft.Live
{
    public class LiveConnectClient
    {
        private const string ApiUrl = "https://apis.live.net/v5.0/";

        public LiveConnectClient(LiveConnectSession session)
        {
            this.Session = session ?? throw new ArgumentNullException(nameof(session));
        }

        public LiveConnectSession Session { get; }

        public async Task<LiveOperationResult> GetAsync(string path)
        {
            // The process-wide proxy, as in LiveAuthClient.
            using (var client = new HttpClient(new HttpClientHandler { Proxy = WebRequest.DefaultWebProxy }))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.Session.AccessToken);
                using (HttpResponseMessage response = await client.GetAsync(ApiUrl + path.TrimStart('/')).ConfigureAwait(false))
                {
                    string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new LiveConnectException(((int)response.StatusCode).ToString(System.Globalization.CultureInfo.InvariantCulture), text);
                    }
                    return new LiveOperationResult(JsonConvert.DeserializeObject<Dictionary<string, object>>(text), text);
                }
            }
        }
    }
}
