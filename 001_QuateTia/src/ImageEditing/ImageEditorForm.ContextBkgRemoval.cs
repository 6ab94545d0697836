/*
 * Removes the background from the editor's current context target, either a selected image
 * container or the base image, while keeping the UI responsive. The processingCancellation field
 * keeps runs from overlapping. When AI is allowed and the model-chooser setting is on, a dialog
 * lets the user pick a model and runs the removal; otherwise the removal runs on a worker task.
 * After the await, the result is dropped if the target changed; otherwise it replaces the image,
 * marks the document modified and creates a restore point.
 */
using QuateTia.Screenpresso;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ImageEditing
{
	partial class ImageEditorForm
	{
		private enum AnchorPosition
		{
			Auto = 0,
			Center = 1,
			Bottom = 2,
			Top = 3,
			Left = 4,
			Right = 5,
			TopLeft = 6,
			BottomRight = 7
		}

		private enum AlignmentState
		{
			Unset = 0,
			Line = 1,
			None = 2
		}

		private async Task RemoveContextBackground()
		{
			if (processingCancellation != null || !IsContextTargetRemovable())
			{
				return;
			}
			StopCroppingMode();
			StopCutOutMode();
			StopImageSelection();
			ImageContainer imageContainer = mainImageElement;
			Bitmap originalImage = baseImage;
			// Set only when editing the base image and the current file's extension is not "png";
			// it is passed to each BackgroundRemover.
			bool whiteBackground = imageContainer == null && ExtensionHelper.GetExtension(currentFilePath) != "png";
			bool useAI = !QuateTia.Screenpresso.App.Instance.Policies.NoAI;
			bool enabled = Enabled;
			bool useWaitCursor = UseWaitCursor;
			CancellationTokenSource cancellation = new CancellationTokenSource();
			processingCancellation = cancellation;
			Bitmap hiResImage = null;
			try
			{
				UseWaitCursor = true;
				Enabled = false;
				// The source copy is disposed when this block ends, so both removal paths must
				// finish with it before leaving.
				using (Bitmap source = ((imageContainer != null) ? imageContainer.CopyImage() : BackgroundRemover.CopyToArgbBitmap(originalImage)))
				{
					if (source == null)
					{
						return;
					}
					if (useAI && QuateTia.Screenpresso.App.Instance.Settings.EditorBackgroundRemovalModelChooser)
					{
						ModelCache cache = new ModelCache(null);
						string task = QuateTia.Screenpresso.App.Instance.Settings.EditorBackgroundRemovalModel;
						CancellationToken cancellationToken = cancellation.Token;
						Func<BackgroundModel, IProgress<string>, CancellationToken, Task<Bitmap>> taskAction = delegate(BackgroundModel model, IProgress<string> progress, CancellationToken assetToken)
						{
							cache.CacheModel = model.Id;
							return new BackgroundRemover(model, cache, null, whiteBackground, assetToken).RemoveBackground(source, progress);
						};
						using (BackgroundRemovalDialog backgroundRemovalDialog = new BackgroundRemovalDialog(task, cache, cancellationToken, taskAction))
						{
							if (backgroundRemovalDialog.ShowDialog(this) != DialogResult.OK)
							{
								return;
							}
							hiResImage = backgroundRemovalDialog.GetResultImage();
							// The model the user ended with is remembered and saved for the next
							// run.
							QuateTia.Screenpresso.App.Instance.Settings.EditorBackgroundRemovalModel = backgroundRemovalDialog.SelectedModel.Id;
							CustomSettings.Save(QuateTia.Screenpresso.App.Instance.Settings, false);
						}
					}
					else
					{
						hiResImage = await Task.Run(() => new BackgroundRemover(null, null, null, whiteBackground, cancellation.Token).ProcessImage(source));
					}
				}
				// The await may outlast changes to the editor. If the form was disposed, the run
				// was cancelled, the base image was swapped, or the container was removed or
				// disposed, the result is discarded and freed in finally.
				if (base.IsDisposed || cancellation.IsCancellationRequested || baseImage != originalImage || (imageContainer != null && (!containers.Contains(imageContainer) || imageContainer.IsDisposed)))
				{
					return;
				}
				if (imageContainer != null)
				{
					imageContainer.ReplaceImage(hiResImage);
					// Ownership passes to the container, and clearing the local keeps finally from
					// disposing it.
					hiResImage = null;
				}
				else
				{
					SetNewImage(hiResImage, false, false);
					hiResImage = null;
					UpdateCanvas(true, true);
					OnBaseImageReplaced();
				}
				isModified = true;
				FullRefresh("RemoveContextBackground", false);
				CreateRestorePoint(true);
			}
			finally
			{
				hiResImage?.Dispose();
				// Clearing the field lets the next request start. The enabled state and cursor are
				// restored only if the form still exists.
				processingCancellation = null;
				cancellation.Dispose();
				if (!base.IsDisposed)
				{
					base.Enabled = enabled;
					base.UseWaitCursor = useWaitCursor;
				}
			}
		}
	}
}
