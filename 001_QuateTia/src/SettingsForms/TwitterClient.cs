/*
 * Wraps a Twitter account session. RequestAuthorization fills requestToken and requestTokenSecret
 * through OAuthSigner.TryGetRequestToken and opens the authorize page. CompleteAuthorization then passes that pair and a
 * PIN to OAuthSigner.TryGetAccessToken, which fills the access token pair used by every later call. GetScreenName checks
 * those credentials. PostStatusWithMedia sends a status with one file and reports progress through
 * FireProgressChanged while the upload runs, and PostStatusWithMediaAsync runs the same post
 * through BeginOperation.
 */
using QuateTia.RalreTro;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;

namespace SettingsForms
{
    class TwitterClient : XAsync
    {
        private string requestToken;
        private string requestTokenSecret;
        private string accessToken;
        private string accessTokenSecret;
        public const int MaxStatusLength = 280;
        const string ConsumerKey = "YOUR_TWITTER_CONSUMER_KEY";
        const string ConsumerSecret = "YOUR_TWITTER_CONSUMER_SECRET";
        const string ApiBaseUrl = "https://api.twitter.com/";
        const string OAuthBaseUrl = "https://api.twitter.com/oauth/";
        const string RequestTokenUrl = "https://api.twitter.com/oauth/request_token";
        const string AuthorizeUrl = "https://api.twitter.com/oauth/authorize?oauth_token=";
        const string AccessTokenUrl = "https://api.twitter.com/oauth/access_token";
        const string UpdateWithMediaUrl = "https://api.twitter.com/1.1/statuses/update_with_media.json";
        const string VerifyCredentialsUrl = "https://api.twitter.com/1.1/account/verify_credentials.json";
        /// <summary>
        /// Byte counts for the upload in progress, reset at the start of each PostStatusWithMedia;
        /// UploadProgress turns them into a percentage.
        /// </summary>
        private long totalSize;
        private long uploadedSize;
        public TwitterClient() { }
        public TwitterClient(string accessToken, string accessTokenSecret)
        {
            this.accessToken = accessToken;
            this.accessTokenSecret = accessTokenSecret;
        }
        public string AccessToken
        {
            get { return this.accessToken; }
            set { this.accessToken = value; }
        }

        public string AccessTokenSecret
        {
            get { return this.accessTokenSecret; }
            set { this.accessTokenSecret = value; }
        }

        public void RequestAuthorization()
        {
            global::ImageEditor.OAuthSigner.TryGetRequestToken("https://api.twitter.com/oauth/request_token", ConsumerKey, ConsumerSecret, out this.requestToken, out this.requestTokenSecret);
            // The token is escaped because it goes into the query string of the page opened in the
            // default browser.
            global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://api.twitter.com/oauth/authorize?oauth_token=" + Uri.EscapeDataString(this.requestToken), false);
        }

        public void CompleteAuthorization(string pin)
        {
            // RequestAuthorization must run first on this same instance, since only it fills the
            // request token fields.
            if (string.IsNullOrEmpty(requestToken) || string.IsNullOrEmpty(requestTokenSecret))
            {
                throw new Exception("requestToken or requestTokenSecret are empty");
            }
            if (!global::ImageEditor.OAuthSigner.TryGetAccessToken("https://api.twitter.com/oauth/access_token", ConsumerKey, ConsumerSecret, this.requestToken, this.requestTokenSecret, pin, out this.accessToken, out this.accessTokenSecret))
            {
                throw new Exception("Unable to get the access token");
            }
        }

        public string GetScreenName()
        {
            string response = global::ImageEditor.OAuthSigner.SendSignedRequestText("https://api.twitter.com/1.1/account/verify_credentials.json", "GET", ConsumerKey, ConsumerSecret, this.accessToken, this.accessTokenSecret);
            // An empty reply yields null, which the dialog treats as an invalid account; a reply
            // without screen_name throws KeyNotFoundException.
            if (string.IsNullOrEmpty(response))
            {
                return null;
            }
            Dictionary<string, object> users = JsonConvert.DeserializeObject<Dictionary<string, object>>(response);
            return (string)users["screen_name"];
        }

        public void PostStatusWithMediaAsync(string message, string mediaAbsFilePath, object tag)
        {
            StatusUpdateJob job = new StatusUpdateJob();
            job.Owner = this;
            job.message = message;
            job.mediaAbsFilePath = mediaAbsFilePath;
            // The job carries the arguments to the worker, and its Run returns the status link as
            // the operation's result.
            base.BeginOperation(new XAsync.ThreadStartWithReturnValue(job.Run), tag);
        }

        public string PostStatusWithMedia(string message, string mediaAbsFilePath)
        {
            if (message.Length > MaxStatusLength)
            {
                // Cut to 280 UTF-16 characters, matching MaxStatusLength.
                message = message.Substring(0, MaxStatusLength);
            }
            global::ImageEditor.HttpHelper.WebFormParams form = new global::ImageEditor.HttpHelper.WebFormParams();
            form.AddValue("status", message);
            form.AddFile("media", mediaAbsFilePath);
            var request = global::ImageEditor.OAuthSigner.CreateSignedWebRequest(null, "https://api.twitter.com/1.1/statuses/update_with_media.json", ConsumerKey, ConsumerSecret, this.accessToken, this.accessTokenSecret);
            this.uploadedSize = 0L;
            FileInfo file = new FileInfo(mediaAbsFilePath);
            this.totalSize = file.Length;
            string response;
            global::ImageEditor.HttpHelper.UploadForm(request, form.ToArray(), new global::ImageEditor.HttpHelper.UpdateStatusDel(this.UploadProgress), null, out response);

            Dictionary<string, object> tweet = JsonConvert.DeserializeObject<Dictionary<string, object>>(response);
            // The link is built from the posted status's id and the author's screen name, both
            // read from the JSON reply.
            string id = tweet["id"].ToString();
            string screenName = (string)((JObject)tweet["user"])["screen_name"];
            return string.Format("http://twitter.com/{0}/statuses/{1}", screenName, id);
        }

        private void UploadProgress(int percentage, long size, out bool cancel)
        {
            this.uploadedSize += size;
            // Each callback's size is added up and compared to the file's length, and multiplying
            // before dividing keeps integer precision. Example: 1500 of 6000 bytes gives 150000 /
            // 6000 = 25.
            base.FireProgressChanged((int)((this.uploadedSize * 100L) / this.totalSize));
            // Setting cancel from CancellationPending hands a pending cancel request back to
            // HttpHelper.UploadForm through the callback.
            cancel = base.CancellationPending;
        }

        private sealed class StatusUpdateJob
        {
            public TwitterClient Owner;
            public string message;
            public string mediaAbsFilePath;

            internal object Run()
            {
                return this.Owner.PostStatusWithMedia(this.message, this.mediaAbsFilePath);
            }
        }
    }
}
