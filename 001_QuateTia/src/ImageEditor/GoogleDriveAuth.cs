/*
 * Provides Google API client initializers: a key-only one for public services, and a
 * user-authorized one built from OAuth scopes. It also reads a title for a file to be shared from
 * its image metadata or its document data.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using QuateTia.Screenpresso;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor
{
	internal class GoogleDriveAuth
	{
		public GoogleDriveAuth(string userId, string scope1, string scope2 = null, string scope3 = null)
		{
			this.userId = userId;
			// Scopes are taken in order up to the first null one, so scope3 is ignored when scope2
			// is null.
			if (scope2 == null)
			{
				this.scopes = new string[]
				{
					scope1
				};
				return;
			}
			if (scope3 == null)
			{
				this.scopes = new string[]
				{
					scope1,
					scope2
				};
				return;
			}
			this.scopes = new string[]
			{
				scope1,
				scope2,
				scope3
			};
		}

		/// <summary>
		/// Carries only the API key and application name, with no user credential; a new instance
		/// is built on each call.
		/// </summary>
		public static BaseClientService.Initializer DefaultInitializer
		{
			get
			{
				return new BaseClientService.Initializer
				{
					ApiKey = GoogleDriveAuth.GoogleApiKey,
					ApplicationName = AppInfo.Title
				};
			}
		}

		public static string GetDocumentTitle(string filePath)
		{
			try
			{
				// Images take the metadata Title, then the Url. Documents take their Title. Any
				// other type, a load failure or any exception gives null.
				switch (MediaHelper.GetMediaType(filePath, true))
				{
					case MediaType.Image:
					case MediaType.Presso:
					{
						EditableImage editableImage = EditableImage.Load(filePath, null);
						if (editableImage != null)
						{
							EditableImageMetadata metadata = editableImage.Metadata;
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
					case MediaType.PressoDoc:
					{
						EditableDocument editableDocument = EditableDocument.Load(filePath);
						if (editableDocument != null)
						{
							return editableDocument.Title;
						}
						break;
					}
				}
			}
			catch
			{
			}
			return null;
		}

		public BaseClientService.Initializer CreateInitializer(Func<bool> cancelled)
		{
			BaseClientService.Initializer result;
			using (CancellationTokenSource cancellationTokenSource = new CancellationTokenSource())
			{
				// A null userId falls back to the "user" key for the stored credential.
				Task<UserCredential> task = GoogleWebAuthorizationBroker.AuthorizeAsync(new ClientSecrets
				{
					ClientId = GoogleDriveAuth.GoogleClientId,
					ClientSecret = GoogleDriveAuth.GoogleClientSecret
				}, this.scopes, this.userId ?? "user", cancellationTokenSource.Token, null, null);
				// Blocks the caller, polling every 500 ms so the cancelled callback is checked
				// while the user authorizes; a failed authorization surfaces as an
				// AggregateException from Wait.
				while (!task.Wait(500))
				{
					if (cancelled != null && cancelled())
					{
						cancellationTokenSource.Cancel();
						// Cancellation returns null, and callers must treat that as no
						// initializer.
						return null;
					}
				}
				result = new BaseClientService.Initializer
				{
					ApplicationName = AppInfo.Title,
					HttpClientInitializer = task.Result
				};
			}
			return result;
		}

		private const string GoogleClientId = "YOUR_CLIENT_ID.apps.googleusercontent.com";

		private const string GoogleClientSecret = "YOUR_CLIENT_SECRET";

		private const string GoogleApiKey = "YOUR_API_KEY";

		private readonly string userId;

		private readonly string[] scopes;
	}
}
