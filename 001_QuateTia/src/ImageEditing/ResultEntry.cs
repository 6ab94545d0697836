/*
 * Shows one sharing result as a row with a name label, the uploaded media URL as a link and an
 * optional delete button. Clicking the link opens a context menu whose items copy the URL to the
 * clipboard or open it in the default browser. A left-button drag started on the link carries the
 * URL text as a copy drag-and-drop. The delete button opens the delete URL kept in its Tag. Errors
 * from the click handlers are shown in a message box or an exception report and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
    /// <summary>
    /// A generic footer control displayed at the bottom of the http sharing forms. It contains links to the uploaded media and optionally a delete url.
    /// </summary>
    partial class ResultEntry : UserControl
    {
        /// <summary>
        /// Set on mouse down over the link and cleared on mouse up or when a drag starts, so one
        /// press begins at most one drag.
        /// </summary>
        private bool isMouseDown;

        private IContainer components;
        private LinkLabel lnkUrl;
        private Label lblName;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem openUrlToolStripMenuItem;
        private XButton btnDelete;
        private ToolTip toolTip;

        public ResultEntry()
        {
            InitializeComponent();

            copyToolStripMenuItem.Text = Resources2.CopyToClipboard;
            openUrlToolStripMenuItem.Text = Resources2.Open;

            // In control text an ampersand marks a mnemonic, but a tooltip would show it
            // literally, so it is stripped here.
            toolTip.SetToolTip(btnDelete, Resources2.Delete.Replace("&", string.Empty));
        }

        public ResultEntry(string name, string url, string deleteUrl, bool showActionButtons = false)
            : this()
        {
            lblName.Text = "> " + name;
            lnkUrl.Text = url;

            // The delete button stays hidden unless the delete URL is non-blank. The URL is kept
            // in the button's Tag, where BtnDelete_Click reads it back.
            if (!string.IsNullOrWhiteSpace(deleteUrl))
            {
                btnDelete.Tag = deleteUrl;
                btnDelete.Visible = true;
            }

            if (showActionButtons)
            {
                ShowActionButtons();
            }
        }

        /// <summary>
        /// Shows the copy and open buttons beside the link.
        /// </summary>
        private void ShowActionButtons()
        {
            btnCopy.Text = Resources2.CopyToClipboard;
            btnOpen.Text = Resources2.Open;
            btnCopy.Visible = true;
            btnOpen.Visible = true;
        }

        private void BtnDelete_Click(Object sender, EventArgs e)
        {
            try
            {
                // Deleting means opening the stored delete URL in the browser. The sender is the
                // delete button whose Tag the constructor filled.
                global::SettingsForms.AboutBox.OpenInDefaultBrowser((string)((XButton)sender).Tag, false);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(ParentForm, ex.Message, Text);
            }
        }

        private void LnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A click on the link does not navigate. It pops up the copy/open menu at the
                // mouse position.
                contextMenuStrip.Show(Cursor.Position);
            }
            catch (Exception ex)
            {
                global::ImageEditor.ExceptionReportForm.ShowException(FindForm(), ex, $"UrlSharingResult.{nameof(LnkUrl_LinkClicked)}");
            }
        }

        private void LnkUrl_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
        }

        private void LnkUrl_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        private void LnkUrl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // A drag starts only when the move happens during a left-button press that began
                // on the link.
                if (!isMouseDown)
                    return;

                if (e.Button != MouseButtons.Left)
                    return;

                // The flag is cleared before DoDragDrop, which blocks until the drop ends, so
                // later moves of the same press start no second drag.
                isMouseDown = false;
                DoDragDrop(lnkUrl.Text, DragDropEffects.Copy);
            }
            catch (Exception)
            {
            }
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                XClipboard.SetText(FindForm(), lnkUrl.Text, false);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(FindForm(), ex.Message, AppInfo.Title);
            }
        }

        private void OpenUrlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(lnkUrl.Text, false);
                // Resets the visited state so the link keeps its normal color after it has been
                // opened.
                lnkUrl.LinkVisited = false;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(ParentForm, ex.Message, Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
