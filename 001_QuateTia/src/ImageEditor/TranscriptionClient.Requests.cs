/*
 * Sends one request to the transcription service and maps each failure to an exception the caller
 * can tell apart. Network failures, error statuses and unreadable or null answers become
 * IOException. A cancellation the caller did not request, such as the HttpClient timeout, becomes
 * TimeoutException, while the caller's own cancellation passes through unchanged. ReadError
 * supplies the service's own message when an error body carries one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImageEditor
{
    internal sealed partial class TranscriptionClient
    {
        /// <summary>
        /// Calls the transcription service: <paramref name="path"/> is relative to the endpoint,
        /// <paramref name="body"/> (if any) is sent as JSON, and the JSON answer is read as
        /// <typeparamref name="T"/>. The activation key goes with every call.
        /// </summary>
        private async Task<T> SendRequestAsync<T>(HttpMethod method, string path, Dictionary<string, object> body, CancellationToken cancellationToken)
        {
            using (var request = new HttpRequestMessage(method, new Uri(endpoint, path)))
            {
                request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + encodedActivationKey);
                request.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                string text;
                HttpStatusCode status;
                try
                {
                    using (var response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
                    {
                        status = response.StatusCode;
                        // The body is read before the status check so that an error answer can
                        // supply its own message.
                        text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // Without an "error" or "message" text, the generic message gets the
                        // numeric status appended, e.g. " (404)".
                        if (!response.IsSuccessStatusCode)
                            throw new IOException(ReadError(text) ?? QuateTia.Screenpresso.Resources2.SubtitleConnectionFailed + " (" + (int)status + ")");
                    }
                }
                catch (HttpRequestException ex)
                {
                    throw new IOException(QuateTia.Screenpresso.Resources2.SubtitleConnectionFailed, ex);
                }
                catch (OperationCanceledException ex) when (!cancellationToken.IsCancellationRequested)
                {
                    // The filter lets a cancellation from the caller's token propagate as is.
                    throw new TimeoutException(QuateTia.Screenpresso.Resources2.SubtitleConnectionFailed, ex);
                }
                try
                {
                    // A body of the JSON literal null deserializes to null for a reference T, so
                    // it is reported as an empty answer instead of being returned.
                    T result = JsonConvert.DeserializeObject<T>(text);
                    if (result == null)
                        throw new IOException("The transcription service returned an empty answer.");
                    return result;
                }
                catch (JsonException ex)
                {
                    throw new IOException("The transcription service returned an unreadable answer.", ex);
                }
            }
        }

        /// <summary>The "error" or "message" text of a JSON error answer, or null.</summary>
        private static string ReadError(string text)
        {
            try
            {
                JObject error = JObject.Parse(text);
                // A missing key gives null, so "message" is tried next, and null is returned if
                // neither exists. Text that is not JSON, such as an HTML error page, throws
                // JsonException and also yields null.
                return (string)(error["error"] ?? error["message"]);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
