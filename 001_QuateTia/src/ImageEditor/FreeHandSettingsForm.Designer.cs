namespace ImageEditor
{
	internal partial class FreeHandSettingsForm
	{
		/// <summary>
		/// The trackbar limits set here bound what the handlers write. Pen width runs from 1 to 30
		/// px.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FreeHandSettingsForm));
			components = new System.ComponentModel.Container();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			lblColor = new System.Windows.Forms.Label();
			lblPenWidth = new System.Windows.Forms.Label();
			btnColor = new QuateTia.RalreTro.XColorPickerButton();
			tbOpacity = new QuateTia.RalreTro.XTrackBar();
			tbPenWidth = new QuateTia.RalreTro.XTrackBar();
			lblOpacity = new System.Windows.Forms.Label();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			btnSetDefault = new QuateTia.RalreTro.XButton();
			tbShadow = new QuateTia.RalreTro.XTrackBar();
			lblShadow = new System.Windows.Forms.Label();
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
			tableLayoutPanel.ColumnCount = 2;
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
			tableLayoutPanel.Size = new System.Drawing.Size(293, 225);
			tableLayoutPanel.TabIndex = 1;
			//
			// tableLayoutPanel2
			//
			tableLayoutPanel2.AutoSize = true;
			tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel2.Controls.Add(lblColor, 0, 1);
			tableLayoutPanel2.Controls.Add(lblPenWidth, 0, 0);
			tableLayoutPanel2.Controls.Add(btnColor, 1, 1);
			tableLayoutPanel2.Controls.Add(tbOpacity, 1, 2);
			tableLayoutPanel2.Controls.Add(tbPenWidth, 1, 0);
			tableLayoutPanel2.Controls.Add(lblOpacity, 0, 2);
			tableLayoutPanel2.Controls.Add(btnSetDefault, 0, 4);
			tableLayoutPanel2.Controls.Add(tbShadow, 1, 3);
			tableLayoutPanel2.Controls.Add(lblShadow, 0, 3);
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 5;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.Size = new System.Drawing.Size(293, 164);
			//
			// lblColor
			//
			lblColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblColor.AutoEllipsis = true;
			lblColor.AutoSize = true;
			lblColor.Location = new System.Drawing.Point(10, 47);
			lblColor.Name = "lblColor";
			lblColor.Size = new System.Drawing.Size(33, 13);
			lblColor.TabIndex = 1;
			lblColor.Text = "Color";
			lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblPenWidth
			//
			lblPenWidth.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblPenWidth.AutoEllipsis = true;
			lblPenWidth.AutoSize = true;
			lblPenWidth.Location = new System.Drawing.Point(10, 11);
			lblPenWidth.Name = "lblPenWidth";
			lblPenWidth.Size = new System.Drawing.Size(54, 13);
			lblPenWidth.TabIndex = 0;
			lblPenWidth.Text = "Pen width";
			lblPenWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// btnColor
			//
			btnColor.Anchor = System.Windows.Forms.AnchorStyles.None;
			btnColor.HexadecimalColorText = "Hexadecimal";
			btnColor.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnColor.Image");
			btnColor.Location = new System.Drawing.Point(130, 40);
			btnColor.MoreColorsText = "More Colors...";
			btnColor.Name = "btnColor";
			btnColor.SelectedColor = System.Drawing.Color.FromArgb(0, 128, 0);
			btnColor.Size = new System.Drawing.Size(153, 25);
			btnColor.StandardColorsText = "Standard Colors";
			btnColor.TabIndex = 2;
			btnColor.ThemeColorsText = "Theme Colors";
			btnColor.SelectedColorChanged += BtnColorSelectedColorChanged;
			//
			// tbOpacity
			//
			tbOpacity.Anchor = System.Windows.Forms.AnchorStyles.None;
			tbOpacity.Location = new System.Drawing.Point(127, 76);
			tbOpacity.Name = "tbOpacity";
			tbOpacity.PointSize = 12f;
			tbOpacity.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
			tbOpacity.Size = new System.Drawing.Size(159, 23);
			tbOpacity.TabIndex = 6;
			tbOpacity.Value = 50;
			tbOpacity.ValueChanged += TbOpacityValueChanged;
			//
			// tbPenWidth
			//
			tbPenWidth.Anchor = System.Windows.Forms.AnchorStyles.None;
			tbPenWidth.Location = new System.Drawing.Point(127, 5);
			tbPenWidth.Maximum = 30;
			tbPenWidth.Minimum = 1;
			tbPenWidth.Name = "tbPenWidth";
			tbPenWidth.PointSize = 12f;
			tbPenWidth.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
			tbPenWidth.Size = new System.Drawing.Size(159, 23);
			tbPenWidth.TabIndex = 5;
			tbPenWidth.Value = 1;
			tbPenWidth.ValueChange = 5;
			tbPenWidth.ValueChanged += TbPenWidthValueChanged;
			//
			// lblOpacity
			//
			lblOpacity.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblOpacity.AutoEllipsis = true;
			lblOpacity.AutoSize = true;
			lblOpacity.Location = new System.Drawing.Point(10, 82);
			lblOpacity.Name = "lblOpacity";
			lblOpacity.Size = new System.Drawing.Size(43, 13);
			lblOpacity.TabIndex = 4;
			lblOpacity.Text = "Opacity";
			lblOpacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// tableLayoutPanel3
			//
			tableLayoutPanel.SetColumnSpan(tableLayoutPanel3, 3);
			tableLayoutPanel3.Location = new System.Drawing.Point(0, 164);
			tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.Size = new System.Drawing.Size(293, 61);
			//
			// btnSetDefault
			//
			btnSetDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
			btnSetDefault.AutoEllipsis = true;
			btnSetDefault.AutoSize = true;
			btnSetDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			btnSetDefault.BackColor = System.Drawing.Color.Gainsboro;
			btnSetDefault.BackgroundBrush = QuateTia.RalreTro.XButtonBackground.Gradient;
			btnSetDefault.ForeColor = System.Drawing.Color.Black;
			btnSetDefault.Location = new System.Drawing.Point(10, 117);
			btnSetDefault.Name = "btnSetDefault";
			btnSetDefault.PointSize = 12f;
			btnSetDefault.Size = new System.Drawing.Size(76, 26);
			btnSetDefault.TabIndex = 9;
			btnSetDefault.Text = "Set default";
			btnSetDefault.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			btnSetDefault.Click += BtnSetDefault_Click;
			//
			// tbShadow
			//
			tbShadow.Anchor = System.Windows.Forms.AnchorStyles.None;
			tbShadow.Location = new System.Drawing.Point(127, 118);
			tbShadow.Name = "tbShadow";
			tbShadow.PointSize = 12f;
			tbShadow.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
			tbShadow.Size = new System.Drawing.Size(159, 23);
			tbShadow.TabIndex = 10;
			tbShadow.Value = 50;
			tbShadow.ValueChanged += TbShadow_ValueChanged;
			//
			// lblShadow
			//
			lblShadow.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblShadow.AutoEllipsis = true;
			lblShadow.AutoSize = true;
			lblShadow.Location = new System.Drawing.Point(10, 124);
			lblShadow.Name = "lblShadow";
			lblShadow.Size = new System.Drawing.Size(43, 13);
			lblShadow.TabIndex = 8;
			lblShadow.Text = "Shadow";
			//
			// FreeHandSettingsForm
			//
			AcceptButton = btnSetDefault;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(314, 287);
			Controls.Add(tableLayoutPanel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "FreeHandSettingsForm";
			Padding = new System.Windows.Forms.Padding(10);
			ShowExtraPanel = true;
			Text = "XForm";
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			ResumeLayout(false);
		}

		#region - OFP -

		private System.Windows.Forms.Label lblColor;
		private System.Windows.Forms.Label lblPenWidth;
		private QuateTia.RalreTro.XColorPickerButton btnColor;
		private QuateTia.RalreTro.XTrackBar tbOpacity;
		private QuateTia.RalreTro.XTrackBar tbPenWidth;
		private System.Windows.Forms.Label lblOpacity;
		private QuateTia.RalreTro.XButton btnSetDefault;
		private QuateTia.RalreTro.XTrackBar tbShadow;
		private System.Windows.Forms.Label lblShadow;

		#endregion
	}
}
