namespace ImageEditor
{
	internal partial class HighlighterSettingsForm
	{
		/// <summary>
		/// Opacity starts at 50 here. ContainerToForm overwrites it from the container.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(HighlighterSettingsForm));
			components = new System.ComponentModel.Container();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			lblColor = new System.Windows.Forms.Label();
			lblOpacity = new System.Windows.Forms.Label();
			btnColor = new QuateTia.RalreTro.XColorPickerButton();
			tbOpacity = new QuateTia.RalreTro.XTrackBar();
			btnSetDefault = new QuateTia.RalreTro.XButton();
			tableLayoutPanel.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			SuspendLayout();
			//
			// tableLayoutPanel
			//
			tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			tableLayoutPanel.AutoSize = true;
			tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel.ColumnCount = 1;
			tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel.Controls.Add(tableLayoutPanel2, 0, 0);
			tableLayoutPanel.Controls.Add(btnSetDefault, 0, 1);
			tableLayoutPanel.Location = new System.Drawing.Point(10, 47);
			tableLayoutPanel.Name = "tableLayoutPanel";
			tableLayoutPanel.RowCount = 2;
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel.Size = new System.Drawing.Size(254, 89);
			tableLayoutPanel.TabIndex = 1;
			//
			// tableLayoutPanel2
			//
			tableLayoutPanel2.AutoSize = true;
			tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			tableLayoutPanel2.Controls.Add(lblColor, 0, 0);
			tableLayoutPanel2.Controls.Add(lblOpacity, 0, 1);
			tableLayoutPanel2.Controls.Add(btnColor, 1, 0);
			tableLayoutPanel2.Controls.Add(tbOpacity, 1, 1);
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 3;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			tableLayoutPanel2.Size = new System.Drawing.Size(254, 53);
			//
			// lblColor
			//
			lblColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblColor.AutoEllipsis = true;
			lblColor.AutoSize = true;
			lblColor.Location = new System.Drawing.Point(10, 11);
			lblColor.Name = "lblColor";
			lblColor.Size = new System.Drawing.Size(33, 13);
			lblColor.TabIndex = 1;
			lblColor.Text = "Color";
			lblColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblOpacity
			//
			lblOpacity.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lblOpacity.AutoEllipsis = true;
			lblOpacity.AutoSize = true;
			lblOpacity.Location = new System.Drawing.Point(10, 46);
			lblOpacity.Name = "lblOpacity";
			lblOpacity.Size = new System.Drawing.Size(43, 13);
			lblOpacity.TabIndex = 4;
			lblOpacity.Text = "Opacity";
			//
			// btnColor
			//
			btnColor.Anchor = System.Windows.Forms.AnchorStyles.None;
			btnColor.HexadecimalColorText = "Hexadecimal";
			btnColor.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnColor.Image");
			btnColor.Location = new System.Drawing.Point(90, 5);
			btnColor.MoreColorsText = "More Colors...";
			btnColor.Name = "btnColor";
			btnColor.SelectedColor = System.Drawing.Color.Orange;
			btnColor.Size = new System.Drawing.Size(159, 25);
			btnColor.StandardColorsText = "Standard Colors";
			btnColor.TabIndex = 2;
			btnColor.ThemeColorsText = "Theme Colors";
			btnColor.SelectedColorChanged += BtnColorSelectedColorChanged;
			//
			// tbOpacity
			//
			tbOpacity.Anchor = System.Windows.Forms.AnchorStyles.None;
			tbOpacity.Location = new System.Drawing.Point(87, 41);
			tbOpacity.Name = "tbOpacity";
			tbOpacity.PointSize = 12f;
			tbOpacity.ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always;
			tbOpacity.Size = new System.Drawing.Size(164, 23);
			tbOpacity.TabIndex = 5;
			tbOpacity.Value = 50;
			tbOpacity.ValueChanged += TbOpacityValueChanged;
			//
			// btnSetDefault
			//
			btnSetDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
			btnSetDefault.AutoEllipsis = true;
			btnSetDefault.AutoSize = true;
			btnSetDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			btnSetDefault.BackColor = System.Drawing.Color.Gainsboro;
			btnSetDefault.ForeColor = System.Drawing.Color.Black;
			btnSetDefault.Location = new System.Drawing.Point(10, 58);
			btnSetDefault.Name = "btnSetDefault";
			btnSetDefault.PointSize = 12f;
			btnSetDefault.Size = new System.Drawing.Size(76, 26);
			btnSetDefault.TabIndex = 6;
			btnSetDefault.Text = "Set default";
			btnSetDefault.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			btnSetDefault.Click += BtnSetDefault_Click;
			//
			// HighlighterSettingsForm
			//
			AcceptButton = btnSetDefault;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(274, 146);
			Controls.Add(tableLayoutPanel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "HighlighterSettingsForm";
			Padding = new System.Windows.Forms.Padding(10);
			ShowExtraPanel = true;
			Text = "XForm";
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			ResumeLayout(false);
		}
		
		#region - OFP -
		
		private System.Windows.Forms.Label lblColor;
		private System.Windows.Forms.Label lblOpacity;
		private QuateTia.RalreTro.XColorPickerButton btnColor;
		private QuateTia.RalreTro.XTrackBar tbOpacity;
		private QuateTia.RalreTro.XButton btnSetDefault;

		#endregion
	}
}
