using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Web;

namespace SettingsForms
{
	class UrlShortener
	{
		const string BitlyLogin = "sample_user";
		const string BitlyApiKey = "YOUR_BITLY_API_KEY";

		public static string ShortenUrlsInText(string text)
		{
			Regex regex = new Regex(@"(?:^| )(?<url>(?:http://|www.)[^ \s]+)(?=\s|$)", RegexOptions.Compiled);
			System.Text.RegularExpressions.MatchCollection matches = regex.Matches(text);
			int offset = 0;
			foreach (System.Text.RegularExpressions.Match match in matches)
			{
				System.Text.RegularExpressions.GroupCollection groups = match.Groups;
				string longUrl = groups["url"].Value;
				// Match indexes refer to the original text, and offset holds the total length
				// change so far. Example: a 40-char link replaced by a 20-char one makes offset
				// -20, so a later match at 100 is edited at 80.
				int index = offset + groups["url"].Index;
				string shortUrl = ShortenUrl(longUrl);
				if (shortUrl.Length < longUrl.Length)
				{
					offset = offset + (shortUrl.Length - longUrl.Length);
					text = text.Substring(0, index) + shortUrl + text.Substring(index + longUrl.Length, text.Length - index - longUrl.Length);
				}
			}
			return text;
		}

		public static string ShortenUrl(string url)
		{
			if (!url.StartsWith("http://") && !url.StartsWith("https://"))
			{
				url = "http://" + url;
			}
			string response = global::ImageEditor.HttpHelper.MakeWebRequest(new Uri(string.Format("http://api.bitly.com/v3/shorten?login={1}&format=xml&apiKey={2}&longUrl={0}", HttpUtility.UrlEncode(url), BitlyLogin, BitlyApiKey)), "GET", null, null, null);
			XmlDocument doc = ParseResponse(response);
			return doc.SelectSingleNode("//url").InnerText;
		}

		static XmlDocument ParseResponse(string response)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			document.LoadXml(response);
			if (document.SelectSingleNode("//status_code").InnerText != "200")
			{
				throw new Exception(document.SelectSingleNode("//errorMessage").InnerText);
			}
			return document;
		}
	}
}
