using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class SharingUserControl
    {
        /// <summary>
        /// Adds one sharing button to the flow of buttons: full width in one column, half width in
        /// two. The account goes in Tag, the shortcut text in the tool tip; a default button is
        /// drawn bold and a bordered one always shows its borders.
        /// </summary>
        private XButton AddToFlowLayout(Image image, string imageKey, string text, SharingAccount account, bool isChecked, EventHandler click, bool isDefault, bool enabled, string shortcutText, bool showBorders)
        {
            int width = (flowLayoutContainer.ClientSize.Width - flowLayoutContainer.Padding.Horizontal) / columnCount - 6;
            XButton button = new XButton
            {
                Text = text,
                Image = image,
                Tag = account,
                Checked = isChecked,
                Enabled = enabled,
                TextAlign = ContentAlignment.MiddleLeft,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                Size = new Size(Math.Max(width, 60), buttonHeight)
            };
            if (imageKey != null) button.ImageKey = imageKey;
            if (isDefault) button.Font = new Font(button.Font, FontStyle.Bold);
            if (showBorders) button.ShowBorders = XBorderVisibility.Always;
            if (!string.IsNullOrEmpty(shortcutText)) toolTip.SetToolTip(button, shortcutText);
            button.Click += click;
            flowLayoutContainer.Controls.Add(button);
            return button;
        }

        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            btnSharingHistory = new XButton();
            flowLayoutContainer = new FlowLayoutPanel();
            lnkSharingAccounts = new LinkLabel();
            toolTip = new ToolTip(components);
            SuspendLayout();
            btnSharingHistory.Name = "btnSharingHistory";
            btnSharingHistory.Location = new Point(184, 209);
            btnSharingHistory.Size = new Size(160, 26);
            btnSharingHistory.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSharingHistory.TabIndex = 0;
            flowLayoutContainer.Name = "flowLayoutContainer";
            flowLayoutContainer.Location = new Point(0, 0);
            flowLayoutContainer.Size = new Size(344, 203);
            flowLayoutContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutContainer.AutoScroll = true;
            flowLayoutContainer.TabIndex = 1;
            lnkSharingAccounts.Name = "lnkSharingAccounts";
            lnkSharingAccounts.AutoSize = true;
            lnkSharingAccounts.Location = new Point(3, 215);
            lnkSharingAccounts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lnkSharingAccounts.TabIndex = 2;
            lnkSharingAccounts.LinkClicked += LnkSharingAccounts_LinkClicked;
            btnSharingHistory.Click += BtnSharingHistory_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Size = new Size(344, 238);
            Controls.Add(btnSharingHistory);
            Controls.Add(flowLayoutContainer);
            Controls.Add(lnkSharingAccounts);
            Name = "SharingUserControl";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
