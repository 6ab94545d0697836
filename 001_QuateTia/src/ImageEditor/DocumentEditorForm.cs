/*
 * Collects image files into a document, lets the user reorder, edit, remove or drop in images, and
 * records the chosen output format. Each constructor keeps only existing image files and wraps
 * each one in a FileItem, which loads a title and a thumbnail. The thumbnail goes into the shared
 * image list, and the virtual list view then draws its rows from the files list by index. The
 * move, delete and drop handlers change that list and then resize or refresh the view. Closing
 * with OK writes the order and title into the document and saves the format as the next default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using static QuateTia.Screenpresso.CustomSettings;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class DocumentEditorForm : ThemedForm
	{
		/// <summary>
		/// Set only by the constructor that takes an existing document. OnLoad checks it so the
		/// format picked from the file's extension is not replaced by the saved default.
		/// </summary>
		private readonly bool isExistingDocument;

		/// <summary>
		/// Ordered items behind the virtual list view: the row index equals the index in this list,
		/// so every change here must be followed by a resize or refresh of the view.
		/// </summary>
		private readonly List<DocumentEditorForm.FileItem> files;

		private EditableDocument document;

		/// <summary>
		/// Becomes true once the output file name is edited through its TextChanged handler. After
		/// that, title edits stop overwriting the name.
		/// </summary>
		private bool outputFileNameModified;

		private IContainer components;

		private Label lblTitle;

		private TextBox txtTitle;

		private XButton btnCancel;

		private XButton btnUp;

		private XButton btnDown;

		private Label lblOutputFileName;

		private TextBox txtOutputFileName;

		private XButton btnPdf;

		private XButton btnDocx;

		private Label lblFiles;

		private Label lblFileType;

		private XButton btnOK;

		private ContextMenuStrip contextMenuStrip;

		private ToolStripMenuItem editToolStripMenuItem;

		private ToolStripMenuItem removeToolStripMenuItem;

		private XButton btnAddImages;

		private VirtualSelectionListView listView;

		private ImageList imageList;

		private ColumnHeader columnHeader;

		private XButton btnHtml;

		private XButton btnSettings;

		private ToolTip toolTip;

		private XButton btnGif;

		private LinkLabel lnkBuyPro;

		private XButton btnPng;

		private XButton btnJpg;

		public DocumentEditorForm(string[] filesPaths)
		{
			this.InitializeComponent();
			this.InitializeStrings();
			// With no paths, the method returns before document and files are assigned, so both
			// stay unset.
			if (filesPaths == null || filesPaths.Length == 0)
			{
				return;
			}
			// Filtering comes first, so the document and the list hold the same existing image
			// files in the same order.
			filesPaths = this.FilterImageFiles(filesPaths);
			this.document = new EditableDocument(filesPaths);
			this.files = new List<DocumentEditorForm.FileItem>(filesPaths.Length);
			string[] array = filesPaths;
			for (int i = 0; i < array.Length; i++)
			{
				DocumentEditorForm.FileItem item = this.CreateFileItem(array[i]);
				this.files.Add(item);
			}
		}

		public DocumentEditorForm(string filePath, EditableDocument document)
		{
			this.InitializeComponent();
			this.InitializeStrings();
			if (document == null || document.FilesPaths == null)
			{
				return;
			}
			// Edits go to a clone, so the caller's instance is not changed by this form.
			this.document = document.Clone();
			this.isExistingDocument = true;
			this.txtTitle.Text = document.Title;
			this.txtOutputFileName.Text = Path.GetFileNameWithoutExtension(filePath);
			// The extension checks the matching format button. Any other extension, such as "pdf",
			// leaves the buttons as InitializeComponent set them.
			string extension = MediaHelper.GetExtension(filePath);
			switch (extension)
			{
			case "docx":
				this.BtnFileType_Click(this.btnDocx, EventArgs.Empty);
				break;
			case "html":
				this.BtnFileType_Click(this.btnHtml, EventArgs.Empty);
				break;
			case "gif":
				this.BtnFileType_Click(this.btnGif, EventArgs.Empty);
				break;
			case "png":
				this.BtnFileType_Click(this.btnPng, EventArgs.Empty);
				break;
			case "jpg":
				this.BtnFileType_Click(this.btnJpg, EventArgs.Empty);
				break;
			}
			string[] files = this.FilterImageFiles(document.FilesPaths);
			this.files = new List<DocumentEditorForm.FileItem>(files.Length);
			string[] array = files;
			for (int i = 0; i < array.Length; i++)
			{
				DocumentEditorForm.FileItem item = this.CreateFileItem(array[i]);
				this.files.Add(item);
			}
		}

		public EditableDocument EditedDocument
		{
			get
			{
				return this.document;
			}
		}

		public string OutputFileName
		{
			get
			{
				return this.txtOutputFileName.Text;
			}
		}

		/// <summary>
		/// The buttons are checked in a fixed order, and PDF is the fallback when none of the other
		/// five is checked, so btnPdf's own state is never read.
		/// </summary>
		public CustomSettings.DocumentFileType OutputFileType
		{
			get
			{
				if (this.btnDocx.Checked)
				{
					return CustomSettings.DocumentFileType.DOCX;
				}
				if (this.btnHtml.Checked)
				{
					return CustomSettings.DocumentFileType.HTML;
				}
				if (this.btnGif.Checked)
				{
					return CustomSettings.DocumentFileType.GIF;
				}
				if (this.btnPng.Checked)
				{
					return CustomSettings.DocumentFileType.PNG;
				}
				if (this.btnJpg.Checked)
				{
					return CustomSettings.DocumentFileType.JPG;
				}
				return CustomSettings.DocumentFileType.PDF;
			}
		}

		/// <summary>
		/// Gives the extension without a dot for the current format, for example HTML gives "html"
		/// and anything unmatched gives "pdf".
		/// </summary>
		public string OutputExtension
		{
			get
			{
				switch (this.OutputFileType)
				{
				case CustomSettings.DocumentFileType.DOCX:
					return "docx";
				case CustomSettings.DocumentFileType.HTML:
					return "html";
				case CustomSettings.DocumentFileType.GIF:
					return "gif";
				case CustomSettings.DocumentFileType.PNG:
					return "png";
				case CustomSettings.DocumentFileType.JPG:
					return "jpg";
				default:
					return "pdf";
				}
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			try
			{
				base.OnLoad(e);
				if (!this.isExistingDocument)
				{
					// Only GIF, DOCX and HTML are applied here. A saved PNG or JPG default leaves
					// the buttons unchanged.
					switch (App.Instance.Settings.DocumentDefaultFileType)
					{
					case CustomSettings.DocumentFileType.GIF:
						this.BtnFileType_Click(this.btnGif, e);
						break;
					case CustomSettings.DocumentFileType.DOCX:
						this.BtnFileType_Click(this.btnDocx, e);
						break;
					case CustomSettings.DocumentFileType.HTML:
						this.BtnFileType_Click(this.btnHtml, e);
						break;
					}
				}
				// Setting the size is what makes the virtual list view start requesting rows
				// through ListView_RetrieveVirtualItem.
				this.listView.VirtualListSize = this.files.Count;
				// In the two listed portable modes, the template is written from the embedded
				// resource only when no file exists yet, so an edited template is kept.
				if (CustomSettings.PortableMode == PortableModeFlags.None || CustomSettings.PortableMode == PortableModeFlags.PortableFolder)
				{
					string templatePath = MediaHelper.GetTemplatePath(true);
					if (!File.Exists(templatePath))
					{
						File.WriteAllBytes(templatePath, Resources.Template);
					}
				}
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.OnLoad");
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// The order and title reach the document only on OK. On Cancel, the reordering stays
			// in the form and the document keeps its paths.
			if (this.DialogResult == DialogResult.OK)
			{
				this.document.FilesPaths = this.files.ConvertAll<string>((DocumentEditorForm.FileItem fileInfo) => fileInfo.FilePath).ToArray();
				this.document.Title = this.txtTitle.Text;
				App.Instance.Settings.DocumentDefaultFileType = this.OutputFileType;
			}
			base.OnFormClosing(e);
		}

		private void InitializeStrings()
		{
			this.lblTitle.Text = Resources2.Title;
			this.lblFiles.Text = Resources2.Files;
			this.editToolStripMenuItem.Text = Resources2.Edit;
			this.removeToolStripMenuItem.Text = Resources2.Remove;
			this.btnSettings.Text = Resources2.Settings;
			this.btnAddImages.Text = Resources2.AddImages;
			this.toolTip.SetToolTip(this.btnAddImages, string.Format(Resources2.AddImagesByDragAndDropingScreenshotsFrom0WorkspaceToThelAboveList, AppInfo.Title));
			this.lblOutputFileName.Text = Resources2.OutputFileName;
			this.lblFileType.Text = Resources2.OutputFileType;
			this.lnkBuyPro.Text = Resources2.CreateUnbrandedDocuments;
			this.btnOK.Text = Resources2.OK;
			this.btnCancel.Text = Resources2.Cancel;
			this.Text = string.Format(Resources2.ODocumentEditor, AppInfo.Title);
			// A valid license hides the link that offers unbranded documents.
			if (LicenseManager2.ValidLicense)
			{
				this.lnkBuyPro.Visible = false;
			}
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void TxtTitle_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// The title is copied into the file name while the user has not edited the name
				// and the title has at most 30 characters. For example, typing a 31st character
				// leaves the name as it was at 30.
				if (!this.outputFileNameModified && this.txtTitle.Text.Length <= 30)
				{
					// The handler is detached during the update so this programmatic change does
					// not set outputFileNameModified.
					this.txtOutputFileName.TextChanged -= this.TxtFileName_TextChanged;
					this.txtOutputFileName.Text = FileUtilities.SanitizeFileName(this.txtTitle.Text, "");
					this.txtOutputFileName.TextChanged += this.TxtFileName_TextChanged;
				}
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.TxtTitle_TextChanged");
			}
		}

		/// <summary>
		/// The virtual list view calls this for each row it shows. The row gets the item's title,
		/// plus an icon only when a thumbnail index exists. Exceptions are swallowed, which leaves
		/// e.Item unset.
		/// </summary>
		private void ListView_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
		{
			try
			{
				if (e != null && e.ItemIndex >= 0)
				{
					DocumentEditorForm.FileItem fileItem = this.files[e.ItemIndex];
					if (fileItem.ImageIndex == null)
					{
						e.Item = new ListViewItem(fileItem.Title);
					}
					else
					{
						e.Item = new ListViewItem(fileItem.Title, fileItem.ImageIndex.Value);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void ListView_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
					string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
					// Only the first dropped path decides the effect, so a mixed drop is accepted
					// when the first file is an image. ListView_DragDrop filters the rest.
					if (paths.Length != 0 && MediaHelper.GetMediaType(paths[0], true) == MediaType.Image)
					{
						e.Effect = DragDropEffects.Copy;
						return;
					}
				}
				e.Effect = DragDropEffects.None;
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.ListView_DragEnter");
			}
		}

		private void ListView_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
				if (paths != null && paths.Length >= 1)
				{
					paths = this.FilterImageFiles(paths);
					foreach (string filePath in paths)
					{
						this.files.Add(this.CreateFileItem(filePath));
					}
					this.listView.VirtualListSize = this.files.Count;
					// The last appended item is selected and scrolled into view.
					this.listView.Items[this.files.Count - 1].Selected = true;
					this.listView.EnsureVisible(this.files.Count - 1);
				}
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.ListView_DragDrop");
			}
		}

		private void EditToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.listView.SelectedIndices == null || this.listView.SelectedIndices.Count < 1)
				{
					return;
				}
				// Only the first selected row is edited. On OK, its title and thumbnail are
				// reloaded from the file and the view is redrawn.
				int index = this.listView.SelectedIndices[0];
				if (index >= this.files.Count)
				{
					return;
				}
				DocumentEditorForm.FileItem fileItem = this.files[index];
				if (fileItem == null)
				{
					return;
				}
				using (ImageEditorForm imageEditorForm = new ImageEditorForm())
				{
					imageEditorForm.AttachPropertiesHandler();
					if (!imageEditorForm.OpenImageFile(fileItem.FilePath))
					{
						return;
					}
					if (imageEditorForm.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					this.UpdateFileItem(fileItem);
					this.listView.Refresh();
				}
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.EditToolStripMenuItem_Click");
			}
		}

		private void BtnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.listView.SelectedIndices == null || this.listView.SelectedIndices.Count < 1)
				{
					return;
				}
				// Removes the first selected row. The image list entry for its thumbnail is left
				// in place.
				int index = this.listView.SelectedIndices[0];
				if (index < 0 || index >= this.files.Count)
				{
					return;
				}
				this.files.RemoveAt(index);
				this.listView.VirtualListSize = this.files.Count;
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.BtnDelete_Click");
			}
		}

		private void BtnUp_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.listView.SelectedIndices == null || this.listView.SelectedIndices.Count < 1)
				{
					return;
				}
				int index = this.listView.SelectedIndices[0];
				if (index < 1)
				{
					return;
				}
				// A copy is inserted one slot earlier, and the original, now shifted to index + 1,
				// is removed. For example, [A,B,C] with index 2 becomes [A,C,B,C] and then
				// [A,C,B].
				this.files.Insert(index - 1, this.files[index]);
				this.files.RemoveAt(index + 1);
				this.listView.Items[index - 1].Selected = true;
				this.listView.Refresh();
				this.listView.EnsureVisible(index - 1);
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.BtnUp_Click");
			}
		}

		private void BtnDown_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.listView.SelectedIndices == null || this.listView.SelectedIndices.Count < 1)
				{
					return;
				}
				int index = this.listView.SelectedIndices[0];
				// The guard keeps index + 2 at most Count, which is a valid insert position.
				if (index < 0 || index >= this.files.Count - 1)
				{
					return;
				}
				// A copy is inserted two slots later, then the original is removed. For example,
				// [A,B,C] with index 0 becomes [A,B,A,C] and then [B,A,C].
				this.files.Insert(index + 2, this.files[index]);
				this.files.RemoveAt(index);
				this.listView.Items[index + 1].Selected = true;
				this.listView.Refresh();
				this.listView.EnsureVisible(index + 1);
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.BtnDown_Click");
			}
		}

		private void BtnSettings_Click(object sender, EventArgs e)
		{
			try
			{
				// DocumentSettingsForm edits its own clone, so this form's document is replaced
				// only when that dialog returns OK.
				using (DocumentSettingsForm settingsForm = new DocumentSettingsForm(this.document))
				{
					if (settingsForm.ShowDialog(this) == DialogResult.OK)
					{
						this.document = settingsForm.Document;
					}
				}
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.BtnSettings_Click");
			}
		}

		private void BtnAddImages_Click(object sender, EventArgs e)
		{
			try
			{
				// Only shows the workspace. The tooltip set in InitializeStrings tells the user to
				// drag screenshots from it onto the list, which ListView_DragDrop handles.
				App.Instance.Workspace.DisplayWorkspace("BtnAddImages_Click");
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.BtnAddImages_Click");
			}
		}

		private void TxtFileName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.outputFileNameModified = true;
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.TxtFileName_TextChanged");
			}
		}

		private void BtnFileType_Click(object sender, EventArgs e)
		{
			try
			{
				// Checks only the sender, so one button at most is on. A sender that is none of
				// these clears all six, which OutputFileType reads as PDF.
				this.btnPdf.Checked = (this.btnPdf == sender);
				this.btnDocx.Checked = (this.btnDocx == sender);
				this.btnHtml.Checked = (this.btnHtml == sender);
				this.btnGif.Checked = (this.btnGif == sender);
				this.btnPng.Checked = (this.btnPng == sender);
				this.btnJpg.Checked = (this.btnJpg == sender);
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "DocumentEditorForm.BtnFileType_Click");
			}
		}

		private void LnkBuyPro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				using (PurchaseForm purchaseForm = new PurchaseForm("mediaplayer", FeatureTier.Pro, null, null))
				{
					purchaseForm.ShowDialog(this);
				}
			}
			catch (Exception caption)
			{
				ExceptionReportForm.ShowException(this, caption, "MediaPlayerForm.LnkBuyPro_LinkClicked");
			}
		}

		/// <summary>
		/// Keeps the paths that are image media and exist on disk, in their original order. A null
		/// or empty array is returned as is.
		/// </summary>
		private string[] FilterImageFiles(string[] files)
		{
			if (files == null || files.Length == 0)
			{
				return files;
			}
			List<string> imageFiles = new List<string>(files.Length);
			foreach (string text in files)
			{
				if (MediaHelper.GetMediaType(text, true) == MediaType.Image && File.Exists(text))
				{
					imageFiles.Add(text);
				}
			}
			return imageFiles.ToArray();
		}

		/// <summary>
		/// The thumbnail is appended to the image list and the item stores its position. An item
		/// without a thumbnail gets no index and is shown without an icon.
		/// </summary>
		private DocumentEditorForm.FileItem CreateFileItem(string filePath)
		{
			DocumentEditorForm.FileItem fileItem = new DocumentEditorForm.FileItem(filePath, this.listView);
			if (fileItem.Image != null)
			{
				this.imageList.Images.Add(fileItem.Image);
				fileItem.ImageIndex = new int?(this.imageList.Images.Count - 1);
			}
			return fileItem;
		}

		/// <summary>
		/// Appends the new thumbnail instead of replacing the old one. The earlier entry stays in
		/// the image list, and ImageIndex moves to the new last position.
		/// </summary>
		private void UpdateFileItem(DocumentEditorForm.FileItem fileInfo)
		{
			fileInfo.Update(this.listView);
			if (fileInfo.Image != null)
			{
				this.imageList.Images.Add(fileInfo.Image);
				fileInfo.ImageIndex = new int?(this.imageList.Images.Count - 1);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// One row of the list: the file path, the display title with three leading spaces, and a
		/// thumbnail sized to the view's large icons.
		/// </summary>
		private sealed class FileItem
		{
			public FileItem(string filePath, VirtualSelectionListView listView)
			{
				this.FilePath = filePath;
				this.Update(listView);
			}

			public string FilePath { get; }

			public string Title { get; private set; }

			public Bitmap Image { get; private set; }

			public int? ImageIndex { get; set; }

			/// <summary>
			/// Releases the current image, renders the file with its elements, and shrinks it to
			/// the large image size minus 2 pixels per dimension. For example, 100x80 gives 98x78.
			/// If shrinking throws, the full rendering is kept. Without a metadata title, the file
			/// name is used. Without a rendering, the thumbnail is created straight from the file.
			/// </summary>
			public void Update(VirtualSelectionListView listView)
			{
				this.ReleaseImage();
				EditableImage editableImage = EditableImage.Load(this.FilePath, null);
				if (editableImage != null && editableImage.Metadata != null)
				{
					if (!string.IsNullOrEmpty(editableImage.Metadata.Title))
					{
						this.Title = "   " + editableImage.Metadata.Title;
					}
					this.Image = editableImage.GetImageWithElements();
					try
					{
						Bitmap thumbnail = ImageHelper.CreateThumbnail(this.Image, listView.LargeImageList.ImageSize.Width - 2, listView.LargeImageList.ImageSize.Height - 2, Color.Transparent, true, 0, false);
						this.Image.Dispose();
						this.Image = thumbnail;
					}
					catch (Exception)
					{
					}
				}
				if (string.IsNullOrEmpty(this.Title))
				{
					this.Title = "   " + Path.GetFileName(this.FilePath);
				}
				if (this.Image == null)
				{
					this.Image = ImageHelper.CreateThumbnailFromFile(this.FilePath, listView.LargeImageList.ImageSize.Width - 2, listView.LargeImageList.ImageSize.Height - 2, Color.Transparent, true, 0, false);
				}
			}

			public void ReleaseImage()
			{
				if (this.Image != null)
				{
					this.Image.Dispose();
					this.Image = null;
				}
			}
		}
	}
}
