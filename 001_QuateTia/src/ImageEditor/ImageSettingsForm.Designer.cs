namespace ImageEditor
{
	internal partial class ImageSettingsForm
	{
		/// <summary>
		/// Set default and restore-size share a one-column table below the two trackbars.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			lblOpacity = new System.Windows.Forms.Label();
			lblShadow = new System.Windows.Forms.Label();
			tbOpacity = new QuateTia.RalreTro.XTrackBar();
			tbShadow = new QuateTia.RalreTro.XTrackBar();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			btnSetDefault = new QuateTia.RalreTro.XButton();
			btnRestoreSize = new QuateTia.RalreTro.XButton();
			tableLayoutPanel.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			SuspendLayout();
			//
			// tableLayoutPanel
			//
			tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			tableLayoutPanel.AutoSize = true;
			tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel.ColumnCount = 3;
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel.Controls.Add(tableLayoutPanel2, 0, 0);
			tableLayoutPanel.Controls.Add(tableLayoutPanel3, 0, 1);
			tableLayoutPanel.Location = new System.Drawing.Point(10, 47);
			tableLayoutPanel.Name = "tableLayoutPanel";
			tableLayoutPanel.RowCount = 2;
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel.Size = new System.Drawing.Size(234, 94);
			tableLayoutPanel.TabIndex = 2;
			//
			// tableLayoutPanel2
			//
			tableLayoutPanel2.AutoSize = true;
			tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel2.Controls.Add(lblOpacity, 0, 0);
			tableLayoutPanel2.Controls.Add(lblShadow, 0, 1);
			tableLayoutPanel2.Controls.Add(tbOpacity, 1, 0);
			tableLayoutPanel2.Controls.Add(tbShadow, 1, 1);
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 3;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.Size = new System.Drawing.Size(234, 64);
			//
			// lblOpacity
			//
			lblOpacity.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblOpacity.AutoEllipsis = true;
			lblOpacity.AutoSize = true;
			lblOpacity.Location = new System.Drawing.Point(10, 11);
			lblOpacity.Name = "lblOpacity";
			lblOpacity.Size = new System.Drawing.Size(43, 13);
			lblOpacity.TabIndex = 4;
			lblOpacity.Text = "Opacity";
			//
			// lblShadow
			//
			lblShadow.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblShadow.AutoEllipsis = true;
			lblShadow.AutoSize = true;
			lblShadow.Location = new System.Drawing.Point(10, 46);
			lblShadow.Name = "lblShadow";
			lblShadow.Size = new System.Drawing.Size(43, 13);
			lblShadow.TabIndex = 8;
			lblShadow.Text = "Shadow";
			//
			// tbOpacity
			//
			tbOpacity.Anchor = System.Windows.Forms.AnchorStyles.None;
			tbOpacity.Location = new System.Drawing.Point(68, 5);
			tbOpacity.Name = "tbOpacity";
			tbOpacity.PointSize = 12f;
			tbOpacity.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
			tbOpacity.Size = new System.Drawing.Size(160, 23);
			tbOpacity.TabIndex = 6;
			tbOpacity.Value = 50;
			tbOpacity.ValueChanged += TbOpacity_ValueChanged;
			//
			// tbShadow
			//
			tbShadow.Anchor = System.Windows.Forms.AnchorStyles.None;
			tbShadow.Location = new System.Drawing.Point(68, 41);
			tbShadow.Name = "tbShadow";
			tbShadow.PointSize = 12f;
			tbShadow.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
			tbShadow.Size = new System.Drawing.Size(160, 23);
			tbShadow.TabIndex = 10;
			tbShadow.Value = 50;
			tbShadow.ValueChanged += TbShadow_ValueChanged;
			//
			// tableLayoutPanel3
			//
			tableLayoutPanel.SetColumnSpan(tableLayoutPanel3, 3);
			tableLayoutPanel3.AutoSize = true;
			tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel3.ColumnCount = 1;
			tableLayoutPanel3.Controls.Add(btnSetDefault, 0, 0);
			tableLayoutPanel3.Controls.Add(btnRestoreSize, 0, 1);
			tableLayoutPanel3.Location = new System.Drawing.Point(0, 64);
			tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 2;
			tableLayoutPanel3.Size = new System.Drawing.Size(234, 30);
			//
			// btnSetDefault
			//
			btnSetDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
			btnSetDefault.AutoEllipsis = true;
			btnSetDefault.AutoSize = true;
			btnSetDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			btnSetDefault.BackColor = System.Drawing.Color.Gainsboro;
			btnSetDefault.ForeColor = System.Drawing.Color.Black;
			btnSetDefault.Location = new System.Drawing.Point(10, 150);
			btnSetDefault.Name = "btnSetDefault";
			btnSetDefault.PointSize = 12f;
			btnSetDefault.Size = new System.Drawing.Size(76, 26);
			btnSetDefault.TabIndex = 9;
			btnSetDefault.Text = "Set default";
			btnSetDefault.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			btnSetDefault.Click += BtnSetDefault_Click;
			//
			// btnRestoreSize
			//
			btnRestoreSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
			btnRestoreSize.AutoEllipsis = true;
			btnRestoreSize.AutoSize = true;
			btnRestoreSize.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			btnRestoreSize.BackColor = System.Drawing.Color.Gainsboro;
			btnRestoreSize.ForeColor = System.Drawing.Color.Black;
			btnRestoreSize.Location = new System.Drawing.Point(10, 141);
			btnRestoreSize.Name = "btnRestoreSize";
			btnRestoreSize.PointSize = 12f;
			btnRestoreSize.Size = new System.Drawing.Size(193, 26);
			btnRestoreSize.TabIndex = 11;
			btnRestoreSize.Text = "Restore original image size";
			btnRestoreSize.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			btnRestoreSize.Click += BtnRestoreSize_Click;
			//
			// ImageSettingsForm
			//
			AcceptButton = btnSetDefault;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(254, 189);
			Controls.Add(tableLayoutPanel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "ImageSettingsForm";
			ShowExtraPanel = true;
			Text = "ImageSettingsForm";
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			ResumeLayout(false);
		}

		#region - OFP -

		private System.Windows.Forms.Label lblOpacity;
		private QuateTia.RalreTro.XTrackBar tbOpacity;
		private System.Windows.Forms.Label lblShadow;
		private QuateTia.RalreTro.XTrackBar tbShadow;
		private QuateTia.RalreTro.XButton btnSetDefault;
		private QuateTia.RalreTro.XButton btnRestoreSize;

		#endregion
	}
}
