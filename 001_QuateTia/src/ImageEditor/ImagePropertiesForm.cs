/*
 * A dialog for editing an image's title, description, URL and numbered-list texts, working on a
 * clone of the metadata it is given. The General tab holds text boxes and a bullet grid, and the
 * Advanced tab holds a property grid over the same metadata. Two event handlers keep the URL
 * consistent between the text box and the property grid. When the dialog closes with OK, the
 * edited text fields and grid rows are written into the clone, and callers read that result
 * through Metadata.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class ImagePropertiesForm : ThemedForm
    {
        /// <summary>
        /// One static logger is shared by every instance of the form.
        /// </summary>
        private static readonly XLogger _logger = new XLogger(nameof(ImagePropertiesForm), false);

        /// <summary>
        /// This is either a new instance or the result of Clone on the caller's metadata, so edits
        /// never reach the object that was passed in.
        /// </summary>
        private readonly EditableImageMetadata _metadata;
        /// <summary>
        /// This may be null. When it is set, its numbered containers decide which bullet rows the
        /// grid shows.
        /// </summary>
        private readonly List<DrawableContainer> _drawableContainers;
        private readonly string _filePath;

        /// <summary>
        /// The chained constructor has already run by the time this body logs.
        /// </summary>
        public ImagePropertiesForm(string filePath, EditableImage editableImage)
            : this(filePath, editableImage.Metadata, editableImage.Containers)
        {
            _logger.StartMethod("ctor");
        }

        public ImagePropertiesForm(string filePath, EditableImageMetadata metadata, List<DrawableContainer> elements)
        {
            _logger.StartMethod("ctor2");

            // This must run before any control field is used below, because those fields are
            // assigned here.
            InitializeComponent();

            if (metadata == null)
            {
                _metadata = new EditableImageMetadata();
            }
            else
            {
                _metadata = metadata.Clone();
            }
            _drawableContainers = elements;
            _filePath = filePath;

            dgBullets.ForeColor = txtTitle.ForeColor;

            // This must run after _metadata and _drawableContainers are assigned, because
            // LoadBullets reads both.
            LoadBullets();
            propertyGrid.SelectedObject = new EditableImageMetaDataForPropertyGrid(_metadata, _filePath);
            tabControl.SelectedIndexChanged += TabControl_SelectedIndexChanged;
            propertyGrid.PropertyValueChanged += PropertyGrid_PropertyValueChanged;

            // Besides localising the labels, this fills the text boxes from _metadata, so their
            // initial values come from the clone.
            ApplyLanguage();
        }

        private void ApplyLanguage()
        {
            tpGeneral.Text = Resources2.General;
            tpAdvanced.Text = Resources2.Advanced;
            lblTitle.Text = Resources2.Title;
            txtTitle.Text = _metadata.Title;
            txtTitle.TextEmpty = Resources2.GiveATitleToTheImage;
            lblDescription.Text = Resources2.Description;
            txtDescriptionAbove.Text = _metadata.DescriptionAbove;
            txtDescriptionAbove.TextEmpty = Resources2.WriteADescriptionForTheImage;
            lblUrl.Text = Resources2.Url;
            txtUrl.Text = _metadata.Url;
            txtUrl.TextEmpty = Resources2.ImageUrl;
            lblBulletDescriptions.Text = Resources2.DescriptionForNumberedList;
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            Text = Resources2.ImageProperties;
        }

        public EditableImageMetadata Metadata { get { return _metadata; } }

        protected override void OnShown(EventArgs e)
        {
            _logger.StartMethod(nameof(OnShown));

            try
            {
                txtTitle.Focus();

                base.OnShown(e);
            }
            catch (Exception ex)
            {
                _logger.Exception(XLoggerLevel.Warning, nameof(OnShown), ex);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            _logger.StartMethod(nameof(OnFormClosing));

            try
            {
                // Only OK writes edits back, so after Cancel or a title-bar close, Metadata
                // returns the values as they were when the dialog opened.
                if (DialogResult == DialogResult.OK)
                {
                    // A field is copied only when its Modified flag is set. The URL may already
                    // have been copied by the tab handler, which then cleared the flag.
                    if (txtTitle.Modified) { _metadata.Title = txtTitle.Text; }
                    if (txtDescriptionAbove.Modified) { _metadata.DescriptionAbove = txtDescriptionAbove.Text; }
                    if (txtUrl.Modified) { _metadata.Url = txtUrl.Text; }

                    // If SaveBullets throws, the catch below reports the error and
                    // base.OnFormClosing is skipped.
                    SaveBullets();
                }

                base.OnFormClosing(e);
            }
            catch (Exception exception)
            {
                _logger.Exception(nameof(OnFormClosing), exception);
                ExceptionReportForm.ShowException(this, exception, $"{nameof(ImagePropertiesForm)}.{nameof(OnFormClosing)}");
            }
        }

        /// <summary>
        /// On switching to the Advanced tab, a pending URL edit is pushed into _metadata so the
        /// property grid shows it. The flag is cleared so OnFormClosing does not copy it a second
        /// time.
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl.SelectedTab == tpAdvanced && txtUrl.Modified)
                {
                    _metadata.Url = txtUrl.Text;
                    txtUrl.Modified = false;
                    propertyGrid.Refresh();
                }
            }
            catch (Exception exception)
            {
                _logger.Exception(XLoggerLevel.Warning, nameof(TabControl_SelectedIndexChanged), exception);
            }
        }

        /// <summary>
        /// This is the reverse direction: when the URL changes in the property grid, the text box
        /// is reloaded from _metadata and marked unmodified, so closing with OK does not overwrite
        /// the new value.
        /// </summary>
        private void PropertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            try
            {
                if (e.ChangedItem?.PropertyDescriptor?.Name == "Url")
                {
                    txtUrl.Text = _metadata.Url;
                    txtUrl.Modified = false;
                }
            }
            catch (Exception exception)
            {
                _logger.Exception(XLoggerLevel.Warning, nameof(PropertyGrid_PropertyValueChanged), exception);
            }
        }

        private void TsAdvancedReset_Click(object sender, EventArgs e)
        {
            _logger.StartMethod(nameof(TsAdvancedReset_Click));

            try
            {
                propertyGrid.ResetSelectedProperty();
            }
            catch (Exception exception)
            {
                ExceptionReportForm.ShowException(this, exception, $"{nameof(ImagePropertiesForm)}.{nameof(TsAdvancedReset_Click)}");
            }
        }

        /// <summary>
        /// Fills the grid with one row per bullet number. When there are containers, the numbers
        /// come from NumContainer values and the texts come from Bullets. For example, containers
        /// numbered 3, 1, 3 with Bullets {1:"a", 5:"b"} give rows (1,"a") and (3,null), and 5 is
        /// not shown.
        /// </summary>
        private void LoadBullets()
        {
            _logger.StartMethod(nameof(LoadBullets));

            dgBullets.Rows.Clear();

            // After the constructor has run, _metadata is never null, so this guard does not
            // return.
            if (_metadata == null) { return; }

            var bullets = _metadata.Bullets;

            // If the image has no drawable container, just display the numbered list in "_metadata".
            if (_drawableContainers == null)
            {
                if (bullets == null) { return; }

                foreach (var pair in bullets)
                {
                    dgBullets.Rows.Add(pair.Key, pair.Value);
                }
            }
            else
            {
                // Keying by number sorts the rows in ascending order, and assigning through the
                // indexer merges duplicate numbers into one row. The container count is an upper
                // bound on the number of entries.
                var sortedList = new SortedList<int, string>(_drawableContainers.Count);
                foreach (var drawableContainer in _drawableContainers)
                {
                    if (drawableContainer is NumContainer numContainer)
                    {
                        sortedList[numContainer.NumericValue] = null;
                    }
                }

                if (bullets == null)
                {
                    foreach (var pair in sortedList)
                    {
                        dgBullets.Rows.Add(pair.Key, pair.Value);
                    }
                }
                else
                {
                    foreach (var pair in sortedList)
                    {
                        // A number with no stored text gets a row whose text cell is null.
                        if (bullets.TryGetValue(pair.Key, out string value))
                        {
                            dgBullets.Rows.Add(pair.Key, value);
                        }
                        else
                        {
                            dgBullets.Rows.Add(pair.Key, pair.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds Bullets entirely from the grid rows, so any stored entry that LoadBullets left
        /// out of the grid is dropped here.
        /// </summary>
        private void SaveBullets()
        {
            _logger.StartMethod(nameof(SaveBullets));

            // This records the last stage reached so the exception can report it: 2 is before
            // reading the number cell, 3 is before reading the text cell, and 4 is before Add,
            // which throws on a duplicate key.
            var step = "0";
            try
            {
                // This commits a cell that is still being edited so its text is included in the
                // rows read below.
                dgBullets.EndEdit();
                step = "1";
                // A picture without numbered notes has no list yet: a new one replaces it.
                _metadata.Bullets = new SortedList<int, string>();
                foreach (DataGridViewRow row in dgBullets.Rows)
                {
                    step = "2";
                    var key = (int)row.Cells[0].Value;
                    step = "3";
                    // A text cell that was never filled holds null, and that null is stored as the
                    // value.
                    var value = (string)row.Cells[1].Value;
                    step = "4";
                    _metadata.Bullets.Add(key, value);
                }
            }
            catch (Exception exception)
            {
                _logger.Exception(nameof(SaveBullets), exception);
                throw new ScreenStepException($"{nameof(ImagePropertiesForm)}", $"{nameof(SaveBullets)}",
                    step, exception);
            }
        }
    }
}
