// Stand-in for CloudinaryDotNet.Account: the cloud name and API key pair.
namespace CloudinaryDotNet
{
    public class Account
    {
        public Account(string cloud, string apiKey, string apiSecret)
        {
            this.Cloud = cloud;
            this.ApiKey = apiKey;
            this.ApiSecret = apiSecret;
        }

        public string Cloud { get; set; }

        public string ApiKey { get; set; }

        public string ApiSecret { get; set; }
    }
}
