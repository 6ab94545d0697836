/*
 * Wraps the Gemini REST API for two jobs: listing available models and producing an edited image
 * from local image files plus a text prompt. Both public calls go through SendRequestAsync, which
 * checks the administrator's AI policy, adds the API key header, rejects non-success statuses and
 * parses the body as JSON. EditImageAsync builds one content entry whose parts are the inline
 * base64 images followed by the prompt, then extracts the first inline image part of the first
 * candidate and decodes it into a Bitmap.
 */
using QuateTia.Screenpresso;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor;

// Google Gemini client: lists models and edits images by sending the source
// images plus the prompt to generateContent with the image response modality,
// returning the generated image as a Bitmap.
sealed class GeminiClient : IDisposable
{
    private readonly HttpClient httpClient;
    private readonly string apiKey;

    /// <summary>
    /// Lightweight view of one listed model; ToString returns Name so the object can be shown
    /// directly in list controls.
    /// </summary>
    public sealed class GeminiModel
    {
        public string Name { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public GeminiClient(string apiKey = null, HttpMessageHandler handler = null)
    {
        // An explicit key wins over the saved setting; a null, empty or whitespace key from both
        // sources throws before any HttpClient is created.
        this.apiKey = apiKey ?? App.Instance?.Settings.GeminiApiKey;
        if (string.IsNullOrWhiteSpace(this.apiKey))
        {
            throw new ArgumentException("Enter a Google Gemini API key.", nameof(apiKey));
        }
        // A supplied handler replaces the default transport, and the HttpClient disposes it in
        // Dispose.
        httpClient = handler != null ? new HttpClient(handler) : new HttpClient();
        httpClient.BaseAddress = new Uri("https://generativelanguage.googleapis.com/v1beta/");
        httpClient.Timeout = TimeSpan.FromMinutes(3.0);
    }

    public async Task<GeminiModel[]> GetModelsAsync(CancellationToken cancellationToken)
    {
        // A response without a models array yields an empty result instead of an exception; at
        // most one page of 100 models is read.
        return ((JArray)(await SendRequestAsync(HttpMethod.Get, "models?pageSize=100", null, cancellationToken).ConfigureAwait(continueOnCapturedContext: false))["models"] ?? new JArray()).Select(delegate (JToken model)
        {
            string value = (string)model["name"];
            // Strips the resource prefix, so "models/abc" becomes "abc"; a name without a slash,
            // or one starting with it, is kept whole.
            int slashIndex = value.IndexOf('/');
            return new GeminiModel
            {
                Name = ((slashIndex > 0) ? value.Substring(slashIndex + 1) : value),
                Description = (string)model["description"]
            };
        }).ToArray();
    }

    public async Task<Bitmap> EditImageAsync(string[] imagesPaths, string prompt, CancellationToken cancellationToken, string modelName = "gemini-2.5-flash-image")
    {
        // Checked here so a disabled policy fails before any input file is read.
        EnsureAiAllowed();
        if (string.IsNullOrWhiteSpace(prompt))
        {
            throw new ArgumentException("Enter an image-editing prompt.", nameof(prompt));
        }
        if (string.IsNullOrWhiteSpace(modelName))
        {
            throw new ArgumentException("Select a Gemini model.", nameof(modelName));
        }
        if (modelName.StartsWith("models/", StringComparison.Ordinal))
        {
            // Removes the 7-character "models/" prefix, because the request path adds it again;
            // "models/x" becomes "x".
            modelName = modelName.Substring(7);
        }
        JArray jArray = new JArray();
        foreach (string text in imagesPaths ?? Array.Empty<string>())
        {
            cancellationToken.ThrowIfCancellationRequested();
            // Lowercasing lets ".PNG" or ".JPG" match; a file with no or another extension maps to
            // null and aborts the whole request.
            string extension = Path.GetExtension(text).ToLowerInvariant();
            string mimeType = ((extension == ".jpg" || extension == ".jpeg") ? "image/jpeg" : ((extension == ".webp") ? "image/webp" : ((!(extension == ".png")) ? null : "image/png")));
            if (mimeType == null)
            {
                throw new NotSupportedException("Gemini input must be PNG, JPEG or WebP.");
            }
            jArray.Add(new JObject
            {
                ["inlineData"] = new JObject
                {
                    ["mimeType"] = mimeType,
                    ["data"] = Convert.ToBase64String(File.ReadAllBytes(text))
                }
            });
        }
        // The prompt is always the last part, after every image, and is sent even when no image
        // paths are given.
        jArray.Add(new JObject
        {
            ["text"] = prompt
        });
        JObject payload = new JObject
        {
            ["contents"] = new JArray(new JObject
            {
                ["parts"] = jArray
            }),
            ["generationConfig"] = new JObject
            {
                ["responseModalities"] = new JArray("IMAGE")
            }
        };
        JObject response = await SendRequestAsync(HttpMethod.Post, "models/" + Uri.EscapeDataString(modelName) + ":generateContent", payload, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        JToken jToken = response["candidates"]?.FirstOrDefault();
        if (jToken == null)
        {
            throw new ApplicationException("No response candidates");
        }
        JToken content = jToken["content"];
        if (content == null || content.Type == JTokenType.Null)
        {
            // When the candidate has no content, its finishReason becomes the exception message.
            throw new ApplicationException((string)jToken["finishReason"]);
        }
        // Accepts both camelCase and snake_case keys and skips text parts, taking the first part
        // that carries inline data.
        JToken imagePart = content["parts"]?.FirstOrDefault(part => part is JObject partObject && (partObject["inlineData"] ?? partObject["inline_data"]) != null);
        if (imagePart == null)
        {
            throw new ApplicationException("No response part");
        }
        JToken inlineData = imagePart["inlineData"] ?? imagePart["inline_data"];
        JToken imageData = ((inlineData != null) ? inlineData["data"] : null);
        using MemoryStream stream = new MemoryStream(Convert.FromBase64String((string)imageData));
        using Image image = Image.FromStream(stream);
        // Copying into a new Bitmap keeps the result usable after the stream and decoded image are
        // disposed on return.
        return new Bitmap(image);
    }

    private static void EnsureAiAllowed()
    {
        // A missing App instance or policy object counts as allowed.
        QuateTia.Screenpresso.Policies policies = App.Instance?.Policies;
        if (policies?.NoAI ?? false)
        {
            throw new InvalidOperationException("AI features are disabled by your administrator.");
        }
    }

    private async Task<JObject> SendRequestAsync(HttpMethod method, string path, JObject payload, CancellationToken cancellationToken)
    {
        // Repeated here so GetModelsAsync is also blocked by the policy.
        EnsureAiAllowed();
        using HttpRequestMessage request = new HttpRequestMessage(method, path);
        request.Headers.Add("x-goog-api-key", apiKey);
        if (payload != null)
        {
            request.Content = new StringContent(payload.ToString(), Encoding.UTF8, "application/json");
        }
        using HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        string json = await httpResponseMessage.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false);
        // The body read takes no token, so cancellation during it is only noticed at this point.
        cancellationToken.ThrowIfCancellationRequested();
        if (!httpResponseMessage.IsSuccessStatusCode)
        {
            // Only the status code is reported; the error body read above is not included in the
            // message.
            throw new InvalidOperationException("Gemini request failed (HTTP " + (int)httpResponseMessage.StatusCode + "). Check the API key, model and quota.");
        }
        return JObject.Parse(json);
    }

    public void Dispose()
    {
        httpClient.Dispose();
    }
}
