/*
 * Calls the Twitter REST API through an OAuth client. It offers a PIN-based authorization that
 * turns a request token into an access token, a credentials check that returns the account's
 * screen name, and a status post with one media file. StartAuthorization must run before
 * CompleteAuthorization on the same instance, because the request token pair it stores is needed
 * for the exchange. The later calls use the access token pair, which that exchange, the
 * constructor or the properties set. The post can run through the XAsync base, reporting progress
 * from byte counts and honoring a pending cancellation.
 */
using WebRequestHelper = global::ImageEditor.HttpHelper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImageEditing
{
    class TwitterHelper : QuateTia.RalreTro.XAsync
    {
        /// <summary>
        /// Shared with the sharing form, which limits its text box to this length.
        /// PostStatusWithMedia cuts longer messages to it.
        /// </summary>
        public const int MaxTweetLength = 280;

        private const string ConsumerKey = "YOUR_TWITTER_CONSUMER_KEY";
        private const string ConsumerSecret = "YOUR_TWITTER_CONSUMER_SECRET";

        private const string ApiBaseUrl = "https://api.twitter.com/";
        private const string OAuthBaseUrl = ApiBaseUrl + "oauth/";

        private const string RequestTokenUrl = OAuthBaseUrl + "request_token";
        private const string AuthorizeUrl = OAuthBaseUrl + "authorize?oauth_token=";
        private const string AccessTokenUrl = OAuthBaseUrl + "access_token";

        private const string UpdateWithMediaUrl = ApiBaseUrl + "1.1/statuses/update_with_media.json";
        private const string VerifyCredentialsUrl = ApiBaseUrl + "1.1/account/verify_credentials.json";

        /// <summary>
        /// The request token pair is only needed between StartAuthorization and
        /// CompleteAuthorization.
        /// </summary>
        private string requestToken;
        private string requestTokenSecret;
        private string accessToken;
        private string accessTokenSecret;

        /// <summary>
        /// Byte counters for progress: totalSize is the media file length, and uploadedSize is the
        /// sum of the chunk sizes reported so far.
        /// </summary>
        private long totalSize;
        private long uploadedSize;

        public TwitterHelper()
        { }

        public TwitterHelper(string accessToken, string accessTokenSecret)
        {
            this.accessToken = accessToken;
            this.accessTokenSecret = accessTokenSecret;
        }

        public string AccessToken
        {
            get { return accessToken; }
            set { accessToken = value; }
        }

        public string AccessTokenSecret
        {
            get { return accessTokenSecret; }
            set { accessTokenSecret = value; }
        }

        public void StartAuthorization()
        {
            // Fills the request token pair, then opens the authorize page in the default browser,
            // where the user gets the PIN to pass to CompleteAuthorization.
            OAuthClient.TryGetRequestToken(RequestTokenUrl, ConsumerKey, ConsumerSecret, out requestToken, out requestTokenSecret);
            global::SettingsForms.AboutBox.OpenInDefaultBrowser(AuthorizeUrl + Uri.EscapeDataString(requestToken), false);
        }

        public void CompleteAuthorization(string pin)
        {
            if (string.IsNullOrEmpty(requestToken) || string.IsNullOrEmpty(requestTokenSecret))
                throw new Exception("requestToken or requestTokenSecret are empty");

            if (!OAuthClient.TryGetAccessToken(AccessTokenUrl, ConsumerKey, ConsumerSecret, requestToken, requestTokenSecret, pin, out accessToken, out accessTokenSecret))
                throw new Exception("Unable to get the access token");
        }

        public string GetScreenName()
        {
            string content = OAuthClient.SendRequestForText(VerifyCredentialsUrl, "GET", ConsumerKey, ConsumerSecret, accessToken, accessTokenSecret);
            // An empty response yields null instead of a screen name.
            if (string.IsNullOrEmpty(content))
                return null;

            Dictionary<string, object> output = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
            return (string)output["screen_name"];
        }

        
        public void PostStatusWithMediaAsync(string message, string mediaAbsFilePath, object tag)
        {
            BeginOperation(() => PostStatusWithMedia(message, mediaAbsFilePath), tag);
        }


        public string PostStatusWithMedia(string message, string mediaAbsFilePath)
        {
            // Substring counts UTF-16 code units, so a 300-character message keeps its first 280.
            if (message.Length > MaxTweetLength)
                message = message.Substring(0, MaxTweetLength);

            WebRequestHelper.WebFormParams forms = new WebRequestHelper.WebFormParams();
            forms.AddValue("status", message);

            string content = null;
            do
            {
                forms.AddFile("media", mediaAbsFilePath);

                HttpWebRequest request = OAuthClient.CreateOAuthRequest(null, UpdateWithMediaUrl, ConsumerKey, ConsumerSecret, accessToken, accessTokenSecret);
                // The counters are reset for each request so progress starts from zero.
                uploadedSize = 0;

                FileInfo mediaFileInfo = new FileInfo(mediaAbsFilePath);
                totalSize = mediaFileInfo.Length;
                // The response body comes back in content. Its new status id and the poster's
                // screen name are parsed to build the returned status URL.
                WebRequestHelper.UploadForm(request, forms.ToArray(), OnUploadProgress, null, out content);
            }
            while (false);

            Dictionary<string, object> output = JsonConvert.DeserializeObject<Dictionary<string, object>>(content);
            string statusId = output["id"].ToString();
            string screenName = (string)((JObject)output["user"])["screen_name"];
            return string.Format("http://twitter.com/{0}/statuses/{1}", screenName, statusId);
        }

        private void OnUploadProgress(int percentage, long size, out bool cancel)
        {
            // Each callback passes the size of the chunk just sent. With a 2,000,000-byte file and
            // 500,000 bytes sent so far, the progress is 500,000 * 100 / 2,000,000 = 25.
            uploadedSize += size;

            FireProgressChanged((int)(uploadedSize * 100 / totalSize));
            // Copying CancellationPending into cancel lets a pending cancellation stop the upload
            // at this progress callback.
            cancel = CancellationPending;
        }
    }
}
