using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    partial class ImagePropertiesForm
    {
        private IContainer components;
        private XTextBox txtTitle;
        private DataGridView dgBullets;
        private DataGridViewTextBoxColumn clBulletNumber;
        private DataGridViewTextBoxColumn clBulletText;
        private XButton btnCancel;
        private XButton btnOk;
        private XTextBox txtDescriptionAbove;
        private XTabControl tabControl;
        private XTabPage tpGeneral;
        private XTabPage tpAdvanced;
        private PropertyGrid propertyGrid;
        private ContextMenuStrip advancedContextMenuStrip;
        private ToolStripMenuItem tsAdvancedReset;
        private XTextBox txtUrl;
        private Label lblBulletDescriptions;
        private Label lblUrl;
        private Label lblTitle;
        private Label lblDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
		{
			components = new Container();
			txtTitle = new XTextBox();
			dgBullets = new DataGridView();
			clBulletNumber = new DataGridViewTextBoxColumn();
			clBulletText = new DataGridViewTextBoxColumn();
			btnCancel = new XButton();
			btnOk = new XButton();
			txtDescriptionAbove = new XTextBox();
			tabControl = new XTabControl();
			tpGeneral = new XTabPage();
			lblUrl = new Label();
			lblDescription = new Label();
			lblTitle = new Label();
			lblBulletDescriptions = new Label();
			txtUrl = new XTextBox();
			tpAdvanced = new XTabPage();
			propertyGrid = new PropertyGrid();
			advancedContextMenuStrip = new ContextMenuStrip(components);
			tsAdvancedReset = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(dgBullets)).BeginInit();
			tabControl.SuspendLayout();
			tpGeneral.SuspendLayout();
			tpAdvanced.SuspendLayout();
			advancedContextMenuStrip.SuspendLayout();
			SuspendLayout();
			// 
			// TitleBarMinimizeButton
			// 
			TitleBarMinimizeButton.Location = new Point(548, 3);
			TitleBarMinimizeButton.TabIndex = 3;
			// 
			// TitleBarMaximizeButton
			// 
			TitleBarMaximizeButton.Location = new Point(569, 3);
			TitleBarMaximizeButton.TabIndex = 4;
			TitleBarMaximizeButton.Visible = true;
			// 
			// TitleBarCloseButton
			// 
			TitleBarCloseButton.Location = new Point(590, 3);
			TitleBarCloseButton.TabIndex = 5;
			// 
			// txtTitle
			// 
			txtTitle.AcceptsReturn = true;
			txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtTitle.Location = new Point(117, 17);
			txtTitle.Name = "txtTitle";
			txtTitle.Size = new Size(465, 20);
			txtTitle.TabIndex = 1;
			txtTitle.TextEmpty = null;
			// 
			// dgBullets
			// 
			dgBullets.AllowUserToAddRows = false;
			dgBullets.AllowUserToDeleteRows = false;
			dgBullets.AllowUserToResizeColumns = false;
			dgBullets.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dgBullets.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgBullets.ColumnHeadersVisible = false;
			dgBullets.Columns.AddRange(new DataGridViewColumn[] { clBulletNumber, clBulletText });
			dgBullets.Location = new Point(18, 219);
			dgBullets.MultiSelect = false;
			dgBullets.Name = "dgBullets";
			dgBullets.RowHeadersVisible = false;
			dgBullets.Size = new Size(564, 137);
			dgBullets.TabIndex = 7;
			// 
			// clBulletNumber
			// 
			clBulletNumber.HeaderText = "Bullet number";
			clBulletNumber.Name = "clBulletNumber";
			clBulletNumber.ReadOnly = true;
			clBulletNumber.Width = 80;
			// 
			// clBulletText
			// 
			clBulletText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			clBulletText.HeaderText = "Bullet text";
			clBulletText.Name = "clBulletText";
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(513, 432);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(74, 26);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "&Cancel";
			btnCancel.UseVisualStyleBackColor = false;
			// 
			// btnOk
			// 
			btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOk.DialogResult = DialogResult.OK;
			btnOk.Location = new Point(436, 432);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(74, 26);
			btnOk.TabIndex = 1;
			btnOk.Text = "&OK";
			btnOk.UseVisualStyleBackColor = false;
			// 
			// txtDescriptionAbove
			// 
			txtDescriptionAbove.AcceptsReturn = true;
			txtDescriptionAbove.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtDescriptionAbove.Location = new Point(117, 46);
			txtDescriptionAbove.Multiline = true;
			txtDescriptionAbove.Name = "txtDescriptionAbove";
			txtDescriptionAbove.ScrollBars = ScrollBars.Vertical;
			txtDescriptionAbove.Size = new Size(465, 116);
			txtDescriptionAbove.TabIndex = 3;
			txtDescriptionAbove.TextEmpty = null;
			// 
			// tabControl
			// 
			tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabControl.BorderRadius = 8;
			tabControl.Controls.Add(tpGeneral);
			tabControl.Controls.Add(tpAdvanced);
			tabControl.ForeColor = Color.White;
			tabControl.HotTabForeColor = Color.Silver;
			tabControl.Location = new Point(7, 28);
			tabControl.Multiline = false;
			tabControl.Name = "tabControl";
			tabControl.SelectedTabBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			tabControl.Size = new Size(601, 397);
			tabControl.SpaceBetweenTabs = 4;
			tabControl.TabBackColor = Color.Transparent;
			tabControl.TabIndex = 0;
			tabControl.TabPadding = new Padding(40, 0, 0, 0);
			tabControl.TabPageBackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			// 
			// tpGeneral
			// 
			tpGeneral.Controls.Add(lblUrl);
			tpGeneral.Controls.Add(lblDescription);
			tpGeneral.Controls.Add(lblTitle);
			tpGeneral.Controls.Add(lblBulletDescriptions);
			tpGeneral.Controls.Add(txtDescriptionAbove);
			tpGeneral.Controls.Add(txtUrl);
			tpGeneral.Controls.Add(txtTitle);
			tpGeneral.Controls.Add(dgBullets);
			tpGeneral.Dock = DockStyle.Fill;
			tpGeneral.Location = new Point(1, 25);
			tpGeneral.Name = "tpGeneral";
			tpGeneral.Size = new Size(599, 371);
			tpGeneral.TabIndex = 0;
			tpGeneral.Text = "&General";
			// 
			// lblUrl
			// 
			lblUrl.Location = new Point(18, 168);
			lblUrl.Name = "lblUrl";
			lblUrl.Size = new Size(93, 23);
			lblUrl.TabIndex = 4;
			lblUrl.Text = "Url:";
			lblUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescription
			// 
			lblDescription.Location = new Point(18, 46);
			lblDescription.Name = "lblDescription";
			lblDescription.Size = new Size(93, 23);
			lblDescription.TabIndex = 2;
			lblDescription.Text = "Description:";
			lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTitle
			// 
			lblTitle.Location = new Point(18, 17);
			lblTitle.Name = "lblTitle";
			lblTitle.Size = new Size(93, 23);
			lblTitle.TabIndex = 0;
			lblTitle.Text = "Title:";
			lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblBulletDescriptions
			// 
			lblBulletDescriptions.AutoSize = true;
			lblBulletDescriptions.Location = new Point(15, 203);
			lblBulletDescriptions.Name = "lblBulletDescriptions";
			lblBulletDescriptions.Size = new Size(131, 13);
			lblBulletDescriptions.TabIndex = 6;
			lblBulletDescriptions.Text = "Description numbered list :";
			// 
			// txtUrl
			// 
			txtUrl.AcceptsReturn = true;
			txtUrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			txtUrl.Location = new Point(117, 170);
			txtUrl.Name = "txtUrl";
			txtUrl.Size = new Size(465, 20);
			txtUrl.TabIndex = 5;
			txtUrl.TextEmpty = null;
			// 
			// tpAdvanced
			// 
			tpAdvanced.Controls.Add(propertyGrid);
			tpAdvanced.Dock = DockStyle.Fill;
			tpAdvanced.Location = new Point(1, 25);
			tpAdvanced.Name = "tpAdvanced";
			tpAdvanced.Size = new Size(599, 371);
			tpAdvanced.TabIndex = 1;
			tpAdvanced.Text = "&Advanced";
			// 
			// propertyGrid
			// 
			propertyGrid.ContextMenuStrip = advancedContextMenuStrip;
			propertyGrid.Dock = DockStyle.Fill;
			propertyGrid.HelpVisible = false;
			propertyGrid.Location = new Point(0, 0);
			propertyGrid.Name = "propertyGrid";
			propertyGrid.PropertySort = PropertySort.Alphabetical;
			propertyGrid.Size = new Size(599, 371);
			propertyGrid.TabIndex = 0;
			propertyGrid.ToolbarVisible = false;
			// 
			// advancedContextMenuStrip
			// 
			advancedContextMenuStrip.Items.AddRange(new ToolStripItem[] { tsAdvancedReset });
			advancedContextMenuStrip.Name = "advancedContextMenuStrip";
			advancedContextMenuStrip.Size = new Size(103, 26);
			// 
			// tsAdvancedReset
			// 
			tsAdvancedReset.Name = "tsAdvancedReset";
			tsAdvancedReset.Size = new Size(102, 22);
			tsAdvancedReset.Text = "Reset";
			tsAdvancedReset.Click += TsAdvancedReset_Click;
			// 
			// ImagePropertiesForm
			// 
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(614, 466);
			Controls.Add(tabControl);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			MaximizeBox = true;
			MaximumSize = new Size(1366, 728);
			MinimumSize = new Size(614, 466);
			Name = "ImagePropertiesForm";
			Sizable = true;
			Text = "Images Properties";
			Controls.SetChildIndex(TitleBarCloseButton, 0);
			Controls.SetChildIndex(TitleBarMaximizeButton, 0);
			Controls.SetChildIndex(TitleBarMinimizeButton, 0);
			Controls.SetChildIndex(btnOk, 0);
			Controls.SetChildIndex(btnCancel, 0);
			Controls.SetChildIndex(tabControl, 0);
			((System.ComponentModel.ISupportInitialize)(dgBullets)).EndInit();
			tabControl.ResumeLayout(false);
			tpGeneral.ResumeLayout(false);
			tpGeneral.PerformLayout();
			tpAdvanced.ResumeLayout(false);
			advancedContextMenuStrip.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
