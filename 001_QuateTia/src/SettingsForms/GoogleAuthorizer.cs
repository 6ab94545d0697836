/*
 * Prepares Google API client settings and reads display titles from files. ApiInitializer
 * authenticates by API key alone, and GoogleTranslator uses it. Authorize runs the browser-based
 * OAuth flow for the scopes given to the constructor and returns settings carrying the user
 * credential. GetFileTitle pulls a title from an image's metadata or a document's properties.
 */
using System;
using System.Threading;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
using ImageFile = global::ImageEditor.EditableImage;
namespace SettingsForms
{
    class GoogleAuthorizer
    {
        #region Constants

        const string GoogleClientId = "YOUR_CLIENT_ID.apps.googleusercontent.com";
        const string GoogleClientSecret = "YOUR_CLIENT_SECRET";
        const string GoogleApiKey = "YOUR_API_KEY";

        #endregion

        #region Fields

        readonly string[] scopes;
        readonly string userId;
        #endregion
        /// <summary>
        /// Keeps one to three scopes in order. A null scope2 also drops scope3, even when scope3 is
        /// given.
        /// </summary>
        public GoogleAuthorizer(string userId, string scope1, string scope2 = null, string scope3 = null)
        {
            this.userId = userId;
            if (scope2 == null)
            {
                this.scopes = new[]{scope1};
            }
            else
            {
                if (scope3 == null)
                {
                    this.scopes = new[]{scope1, scope2};
                }
                else
                {
                    this.scopes = new[]{scope1, scope2, scope3};
                }
            }
        }

        /// <summary>
        /// A new initializer is built on every read, so callers never share one.
        /// </summary>
        public static BaseClientService.Initializer ApiInitializer
        {
            get
            {
                return new BaseClientService.Initializer
                {
                    ApiKey = GoogleApiKey,
                    ApplicationName = AppInfo.Title
                };
            }
        }

        /// <summary>
        /// Returns the image metadata's Title, falling back to its Url, or the document's Title.
        /// Other media types, unreadable files and any exception give null.
        /// </summary>
        public static string GetFileTitle(string filePath)
        {
            try
            {
                switch (MediaDetector.GetMediaType(filePath, true))
                {
                    case MediaType.Image:
                    case MediaType.Presso: {
                        ImageFile imageFile = ImageFile.Load(filePath, null);
                        if (imageFile != null)
                        {
                            EditableImageMetadata metadata = imageFile.Metadata;
                            if (metadata != null)
                            {
                                if (metadata.Title != null)
                                {
                                    return metadata.Title;
                                }
                                if (metadata.Url != null)
                                {
                                    return metadata.Url;
                                }
                            }
                        }
                        break;
                    }
                    case MediaType.Document:
                    case MediaType.PressoDoc: {
                        EditableDocument editableDocument = EditableDocument.Load(filePath);
                        if (editableDocument != null)
                        {
                            return editableDocument.Title;
                        }
                        break;
                    }
                }
            }
            catch {}
            return null;
        }

        public BaseClientService.Initializer Authorize(Func<bool> cancelled)
        {
            using (var cancellationTokenSource = new CancellationTokenSource())
            {
                // The user id keys the stored OAuth token, so each account keeps its own
                // authorization; without an id the key "user" is used.
                var userCredentialTask =
                    GoogleWebAuthorizationBroker.AuthorizeAsync(
                        new ClientSecrets
                        {
                            ClientId = GoogleClientId, ClientSecret = GoogleClientSecret
                        }, this.scopes, this.userId ?? "user", cancellationTokenSource.Token, null);

                // Polls the authorization every 500 ms so the caller's cancel check keeps working
                // while the user is in the browser. When it reports cancellation, the flow is
                // cancelled and null is returned.
                while (!userCredentialTask.Wait(500))
                {
                    if (cancelled != null && cancelled())
                    {
                        cancellationTokenSource.Cancel();
                        return null;
                    }
                }

                // A failed authorization surfaces here or in Wait as an AggregateException, which
                // the caller must handle.
                var userCredential = userCredentialTask.Result;
                return new BaseClientService.Initializer
                {
                    ApplicationName = AppInfo.Title, HttpClientInitializer = userCredential
                };
            }
        }
    }
}
