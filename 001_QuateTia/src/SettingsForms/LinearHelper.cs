/*
 * Connects to Linear's OAuth endpoints and its GraphQL API to create an issue whose description
 * embeds uploaded files. Authorize opens the consent page in a browser, and ExchangeCode then
 * turns the returned code into tokens stored on the shared LinearAccount. Every GraphQL call goes
 * through MakeWebRequest, which refreshes an empty or expired access token first. CreateIssue
 * uploads every file, reporting combined progress through the totalSize and uploadedSize counters.
 * It then swaps each file name found in the description for an image, video or file block, and
 * sends the issueCreate mutation. BeginCreateIssue runs that same work through
 * XAsync.BeginOperation.
 */
using ContentBlock = global::ImageEditor.ContentNode;
using TextBlock = global::ImageEditor.TextNode;
using ImageBlock = global::ImageEditor.ImageNode;
using VideoBlock = global::ImageEditor.VideoNode;
using LinkBlock = global::ImageEditor.FileNode;
using DocumentContent = global::ImageEditor.DocNode;
using TeamsResponse = global::ImageEditor.TeamsData;
using UploadResponse = global::ImageEditor.FileUploadData;
using UploadedAsset = global::ImageEditor.UploadAsset;
using Team = global::ImageEditor.Team;
using po = global::ImageEditor.Issue;
using IssueResponse = global::ImageEditor.IssueDetails;
using IssueCreateResponse = global::ImageEditor.IssueCreateData;
using ErrorResponse = global::ImageEditor.GraphQlError;
using ErrorsResponse = global::ImageEditor.GraphQlErrorResponse;
using HttpHelper = global::ImageEditor.HttpHelper;
using UrlEncoder = global::ImageEditor.HttpHelper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using static QuateTia.Screenpresso.Resources2;
using Newtonsoft.Json;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
  internal class LinearHelper : XAsync
  {
    private static readonly XLogger logger = new XLogger(nameof(LinearHelper), false);
    /// <summary>
    /// Computed once when the type loads, and used only to build the authorize URL; ExchangeCode
    /// sends the same address as a literal string.
    /// </summary>
    private static readonly string redirectUri = UrlEncoder.khj("https://www.capture-app.example/oauth_callback");

    private const string clientId = "YOUR_LINEAR_CLIENT_ID";
    private const string clientSecret = "YOUR_LINEAR_CLIENT_SECRET";

    private const string authorizationUrl = "https://linear.app/oauth/authorize";
    private const string tokenUrl = "https://api.linear.app/oauth/token";
    private const string apiUrl = "https://api.linear.app/graphql";
    /// <summary>
    /// Comma-separated and placed in the authorize URL exactly as written.
    /// </summary>
    private const string scope = "write,issues:create";

    /// <summary>
    /// Static, so one fetched list is shared by every LinearHelper in the process until it ends;
    /// GetPriorities fills it on first use.
    /// </summary>
    private static IssuePriority[] priorities;
    private readonly LinearAccount account;
    /// <summary>
    /// Bytes to send across all files of the current CreateIssue call; UploadFiles sets it and
    /// UploadFile reads it to scale progress.
    /// </summary>
    private long totalSize;
    /// <summary>
    /// Running byte count across all files of one call, reset to 0 by UploadFiles so progress
    /// starts again for each issue.
    /// </summary>
    private long uploadedSize;

    public LinearHelper(LinearAccount account)
    {
      this.account = account ?? throw new ArgumentNullException(nameof(account));
    }

    /// <summary>
    /// Reads and writes the account directly, so a token set here is the one MakeWebRequest sends
    /// and checks for expiry.
    /// </summary>
    public string Token
    {
      get => account.AccessToken;
      set => account.AccessToken = value;
    }
    #region Public methods

    /// <summary>
    /// Only opens the browser. The authorization code arrives through the redirect address and must
    /// then be passed to ExchangeCode.
    /// </summary>
    public void Authorize()
    {
      logger.StartMethod();

      var url = $"{authorizationUrl}?client_id={clientId}&response_type=code&scope={scope}&actor=user&redirect_uri={redirectUri}";
      AboutBox.OpenInDefaultBrowser(url, false);
    }

    /// <summary>
    /// Exchanges the authorization code for an access token and a refresh token
    /// </summary>
    /// <param name="code">The authorization code obtained from the redirect URI after the user has granted permissions to the app.</param>
    public void ExchangeCode(string code)
    {
      // A null, empty or whitespace code is rejected before any request is made.
      if (string.IsNullOrWhiteSpace(code)) throw new ArgumentNullException(nameof(code));

      var dict = new Dictionary<string, string>
      {
        {"client_id", clientId},
        {"client_secret", clientSecret},
        {"grant_type", "authorization_code"},
        {"code", code},
        {"redirect_uri", "https://www.capture-app.example/oauth_callback"}
      };

      // Posts the form fields to the token endpoint and reads the reply as an OAuthToken.
      var token = HttpHelper.kht<OAuthToken>(tokenUrl, dict);
      SetToken(token);
      // The refresh token is stored only here, and RefreshAccessTokenIfNeeded needs it later to
      // renew the access token.
      account.RefreshToken = token.RefreshToken;
    }

    private void SetToken(OAuthToken token)
    {
      account.AccessTokenType = token.TokenType;
      account.AccessToken = token.AccessToken;
      // Expiry is local time plus ExpiresIn seconds. For example, an ExpiresIn of 3600 at 10:00
      // gives 11:00, after which the next request refreshes the token.
      account.AccessTokenExpires = DateTime.Now.AddSeconds(token.ExpiresIn);
    }

    /// <summary>
    /// Runs before every GraphQL request. It replaces only the access token type, value and expiry;
    /// account.RefreshToken is left as it was.
    /// </summary>
    private void RefreshAccessTokenIfNeeded()
    {
      if (string.IsNullOrWhiteSpace(account.AccessToken) || DateTime.Now >= account.AccessTokenExpires)
      {
        var dict = new Dictionary<string, string>
        {
          {"client_id", clientId},
          {"client_secret", clientSecret},
          {"grant_type", "refresh_token"},
          {"refresh_token", account.RefreshToken}
        };

        var token = HttpHelper.kht<OAuthToken>(tokenUrl, dict);
        SetToken(token);
      }
    }

    public LinearUser GetAccount()
    {
      logger.StartMethod();

      var query = "query { viewer { name email active } }";

      return this.MakeWebRequest<ViewerResponse>(query).Viewer;
    }

    public Team[] GetTeams()
    {
      logger.StartMethod();

      // A single request fetches every team together with its labels and members.
      var query = "query { teams { nodes { id name labels { nodes { id name } } members { nodes { id name } } } } }";

      var data = this.MakeWebRequest<TeamsResponse>(query).aijc;
      return data.aijd;
    }

    /// <summary>
    /// The first call queries the API and fills the static cache; later calls on any instance
    /// return the cached array without a request.
    /// </summary>
    public IssuePriority[] GetPriorities()
    {
      logger.StartMethod();

      // Priorities are stable
      if (priorities == null)
      {
        var query = @"query { issuePriorityValues { priority label } }";

        priorities = this.MakeWebRequest<IssuePriorityResponse>(query).PriorityValues;
      }
      return priorities;
    }

    public po GetIssue(string issueId)
    {
      logger.StartMethod(new { issueId });

      var query = @"query ($id: String!) { issue(id: $id) { description } }";
      // Builds the text `"id": "<issueId>"`, which MakeWebRequest wraps in the variables braces.
      var variables = @"""id"": """ + issueId + @"""";

      return this.MakeWebRequest<IssueResponse>(query, variables).aijo;
    }

    /// <summary>
    /// Runs CreateIssue through XAsync.BeginOperation with the same arguments; progress and
    /// completion arrive through the helper's ProgressChanged and StatusChanged events.
    /// </summary>
    public void BeginCreateIssue(string[] filesPaths, string title, string description, string teamId, int priority, string assigneeId, string[] labelsIds, object tag)
    {
      logger.StartMethod();

      BeginOperation(() => CreateIssue(filesPaths, title, description, teamId, priority, assigneeId, labelsIds), tag);
    }

    /// <summary>
    /// Uploads first, so the asset names and URLs are known before the description is built.
    /// Returns the new issue's URL, or null when cancellation stopped the uploads.
    /// </summary>
    public string CreateIssue(string[] filesPaths, string title, string description, string teamId, int priority, string assigneeId, string[] labelsIds)
    {
      logger.StartMethod(new { title, description, teamId, priority, assigneeId, labelsIds = labelsIds.ToStringLogger() });

      var files = UploadFiles(filesPaths);
      // A null from UploadFiles means cancellation was requested, so no issue is created.
      if (files == null) return null;

      var descriptionData = FormatDescription(description, files);
      var labels = FormatLabels(labelsIds);
      var assignee = FormatAssignee(assigneeId);
      // Backslashes are doubled before quotes are escaped; the other order would double the
      // backslashes just added for quotes. For example, a"b becomes a\"b.
      var escapedTitle = title?.Replace(@"\", @"\\").Replace("\"", "\\\"");

      var query = @"mutation ($title: String!, $descriptionData: JSON, $teamId: String!, $priority: Int!, $assigneeId: String, $labelIds: [String!]) { issueCreate(input: { title: $title, descriptionData: $descriptionData, teamId: $teamId, priority: $priority, assigneeId: $assigneeId, labelIds: $labelIds } ) { success issue { url } }}";
      // The variables are assembled as raw JSON text. The assignee is either null or a quoted id,
      // and labels is a ready-made comma list placed inside the brackets.
      var variables = @"""title"": """ + escapedTitle + @""", ""descriptionData"": """ + descriptionData + @""", ""teamId"": """ + teamId + @""", ""priority"": " + priority + @", ""assigneeId"": " + assignee + @", ""labelIds"": [" + labels + @"]";

      var issue = this.MakeWebRequest<IssueCreateResponse>(query, variables).aijn.aijo;
      return issue.Url;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// An empty or whitespace description is returned unchanged. Otherwise the trimmed text starts
    /// as one text block, and each asset in turn splits text blocks at its file name.
    /// </summary>
    private static string FormatDescription(string description, UploadedAsset[] assets)
    {
      logger.StartMethod();

      if (string.IsNullOrWhiteSpace(description)) return description;

      var blocks = new List<ContentBlock> {new TextBlock { Text = description.Trim() }};
      foreach (var asset in assets)
      {
        // Each pass runs on the output of the previous one, so later assets are also found in text
        // left between earlier blocks.
        blocks = Replace(blocks, asset);
      }

      var wrapper = new DocumentContent { Content = blocks.ToArray() };
      var result = JsonConvert.SerializeObject(wrapper);
      // The serialized document goes in as a JSON string value, not an object, so its backslashes
      // and quotes are escaped to sit inside the variables text.
      return result.Replace(@"\", @"\\").Replace("\"", "\\\"");
    }

    /// <summary>
    /// Only text blocks are split; image, video and file blocks made by earlier assets are copied
    /// through unchanged.
    /// </summary>
    private static List<ContentBlock> Replace(List<ContentBlock> contents, UploadedAsset asset)
    {
      var newContents = new List<ContentBlock>();
      foreach (var content in contents)
      {
        var proseNode = content as TextBlock;
        if (proseNode != null)
        {
          newContents.AddRange(Replace(proseNode, asset));
        }
        else
        {
          newContents.Add(content);
        }
      }
      return newContents;
    }

    /// <summary>
    /// Splits one text block at every occurrence of the asset's name. Text before each match
    /// becomes a text block, and the match becomes a block chosen by media type.
    /// </summary>
    private static IEnumerable<ContentBlock> Replace(TextBlock content, UploadedAsset asset)
    {
      var contents = new List<ContentBlock>();

      // The same value ivi returns is sent as the upload filename in UploadFile, and it is the
      // text searched for here.
      var codeFileName = asset.ivi();
      var mediaType = MediaDetector.GetMediaType(asset.FilePath, true);

      var text = content.Text;
      var index = text.IndexOf(codeFileName);
      // Worked example with name a.png, an image, and text "see a.png" + NewLine + "end". The loop
      // gives text "see ", then an image block, then text "end".
      while (index != -1)
      {
        var before = text.Substring(0, index);
        if (!string.IsNullOrEmpty(before)) contents.Add(new TextBlock { Text = before });
        switch (mediaType)
        {
          case MediaType.Image:
            contents.Add(new ImageBlock(asset));
            break;
          case MediaType.Video:
            contents.Add(new VideoBlock(asset));
            break;
          default:
            contents.Add(new LinkBlock(asset));
            break;
        }

        // Remove the line break that may follow the file name
        text = text.Substring(index + codeFileName.Length);
        // Only one Environment.NewLine is dropped, so blank lines after the name stay in the
        // following text.
        if (text.StartsWith(Environment.NewLine)) text = text.Substring(Environment.NewLine.Length);
        index = text.IndexOf(codeFileName);
      }
      // Text after the last match, or the whole text when nothing matched, is kept as a final
      // block unless it is empty.
      if (!string.IsNullOrEmpty(text)) contents.Add(new TextBlock { Text = text });

      return contents;
    }

    /// <summary>
    /// Quotes each id and joins them with commas. For example, ["a","b"] gives "a","b", while null
    /// or an empty array gives an empty string, which becomes [].
    /// </summary>
    private static string FormatLabels(string[] labelsIds)
    {
      logger.StartMethod();

      var joined = string.Empty;
      if (labelsIds != null)
      {

        var array = labelsIds;
        for (int i = 0; i < array.Length; i++)
        {
          var labelId = array[i];
          joined += @"""" + labelId + @""",";
        }
        joined = joined.TrimEnd(',');
      }
      return joined;
    }

    private static string FormatAssignee(string assigneeId)
    {
      logger.StartMethod();

      // Null or empty becomes the bare JSON literal null, so the mutation's optional assigneeId is
      // sent as null rather than as an empty string.
      return string.IsNullOrEmpty(assigneeId) ? "null" : @"""" + assigneeId + @"""";
    }

    /// <summary>
    /// Sums the byte lengths of all paths. FileInfo.Length throws for a path that does not exist,
    /// which stops the whole upload before any request.
    /// </summary>
    private static long GetTotalSize(string[] filesPaths)
    {
      long totalSize = 0;
      foreach (var filePath in filesPaths)
      {
        var fileInfo = new System.IO.FileInfo(filePath);
        totalSize += fileInfo.Length;
      }
      logger.StartMethod(new { totalSize });

      return totalSize;
    }

    /// <summary>
    /// Uploads the files one after another in the given order. Cancellation is checked after each
    /// file, and returning null then discards assets already uploaded.
    /// </summary>
    private UploadedAsset[] UploadFiles(string[] filesPaths)
    {
      logger.StartMethod();

      // Both counters are reset before the loop, so progress runs from 0 to 100 over all files
      // together rather than per file.
      uploadedSize = 0;
      totalSize = GetTotalSize(filesPaths);

      var assets = new List<UploadedAsset>(filesPaths.Length);
      foreach (var filePath in filesPaths)
      {
        var asset = UploadFile(filePath);
        assets.Add(asset);

        if (CancellationPending) return null;
      }
      return assets.ToArray();
    }

    /// <summary>
    /// Asks the API for a signed upload target, sends the file bytes there, and returns the asset
    /// with its URL. On cancellation during the transfer it returns null.
    /// </summary>
    private UploadedAsset UploadFile(string filePath)
    {
      logger.StartMethod(new { filePath });

      var asset = new UploadedAsset(filePath);

      // 1) Ask Linear API for a writing URL and headers:
      var query = @"mutation ($filename: String!, $contentType: String!, $size: Int!) { fileUpload(filename: $filename, contentType: $contentType, size: $size) { uploadFile { assetUrl uploadUrl contentType size headers { key value } } }}";
      // The filename and content type come from the asset, and size is its byte count, sent
      // unquoted as an Int.
      var variables = @"""filename"": """ + asset.ivi() + @""", ""contentType"": """ + asset.ivj() + @""", ""size"": " + asset.GetFileSize();

      var fileUpload = this.MakeWebRequest<UploadResponse>(query, variables).aijh.UploadFile;

      // 2) Upload the file to the provided URL with a PUT request and those headers:
      var headers = fileUpload.aijl.Select(header => new KeyValuePair<string, object>(header.aijm, header.Value));

      try
      {
        // The callback adds each chunk's byte count. For example, with totalSize 200 and 50 bytes
        // sent, progress reports 25.0.
        HttpHelper.khv(filePath, fileUpload.aijj, bytes =>
        {
          uploadedSize += bytes;

          // Falls back to this file's own size when the total is 0, and reports 100 when both are
          // 0, so the division is never by zero.
          var size = totalSize > 0 ? totalSize : asset.GetFileSize();
          FireProgressChanged(size > 0 ? uploadedSize * 100.0 / size : 100.0);
        }, () => CancellationPending, headers);
      }
      catch (OperationCanceledException) when (CancellationPending)
      {
        return null;
      }

      // 3) Fill linear asset with return values:
      asset.Url = fileUpload.aiji;

      return asset;
    }

    /// <summary>
    /// Refreshes the token, posts the query and variables as one JSON body, and returns the Data
    /// member of the reply. API errors are rethrown as WebException carrying the server's message.
    /// </summary>
    private T MakeWebRequest<T>(string query, string variables = null)
    {
      RefreshAccessTokenIfNeeded();

      // The query is placed between quotes as is, and the variables text goes between braces. Null
      // variables leave the braces empty.
      var jsonData = "{ \"query\": \"" + query + "\", \"variables\": { " + variables + " } }";

      try
      {
        var json = HttpHelper.khs(apiUrl, jsonData, account.AccessTokenType, account.AccessToken);
        // A reply starting with an error object is thrown so the catch below can pick out its
        // message.
        if (json.StartsWith(@"{""errors""") || json.StartsWith(@"{""error"""))
          throw new Exception(json);

        var response = JsonConvert.DeserializeObject<ApiResponse<T>>(json);
        return response.Data;
      }
      catch (Exception ex)
      {
        logger.Exception("MakeWebRequest", ex);

        var msg = ex.Message;
        // For a single-error reply the message comes from aijq.aijx, falling back to the Error
        // field when that is blank or whitespace.
        if (msg.StartsWith(@"{""error"""))
        {
          var error = JsonConvert.DeserializeObject<ErrorResponse>(msg);
          msg = error.aijq.aijx;
          if (string.IsNullOrWhiteSpace(msg)) msg = error.Error;

          throw new System.Net.WebException(msg);
        }
        else if (msg.StartsWith(@"{""errors"""))
        {
          var errors = JsonConvert.DeserializeObject<ErrorsResponse>(msg);
          // For an errors array only the first entry is used, taking aijt.aijx and then its
          // Message.
          msg = errors.aijr[0].aijt.aijx;
          if (string.IsNullOrWhiteSpace(msg)) msg = errors.aijr[0].Message;

          throw new System.Net.WebException(msg);
        }

        // Exceptions whose message is not an error reply, such as network or parsing failures, are
        // rethrown unchanged.
        throw;
      }
    }
    #endregion
  }
}
