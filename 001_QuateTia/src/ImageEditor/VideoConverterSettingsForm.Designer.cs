using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class VideoConverterSettingsForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip = new ToolTip(components);
            panelSettings = new Panel();
            lblFormat = new Label();
            btnMp4 = new XButton();
            btnGif = new XButton();
            btnWmv = new XButton();
            btnWebm = new XButton();
            btnOgv = new XButton();
            btnApng = new XButton();
            btnWebp = new XButton();
            btnMkv = new XButton();
            btnAvi = new XButton();
            lblDimensions = new Label();
            cbDim = new ComboBox();
            lblResizeType = new Label();
            cbResizeType = new ComboBox();
            lblQuality = new Label();
            cbQuality = new ComboBox();
            lblSpeed = new Label();
            cbSpeed = new ComboBox();
            chkMute = new CheckBox();
            cbSetAsDefault = new CheckBox();
            btnOK = new XButton();
            btnCancel = new XButton();
            panelSettings.SuspendLayout();
            SuspendLayout();
            TitleBarMinimizeButton.Location = new Point(442, 3);
            TitleBarMaximizeButton.Location = new Point(463, 3);
            TitleBarCloseButton.Location = new Point(484, 3);
            // 
            // lblFormat
            // 
            lblFormat.AutoSize = true;
            lblFormat.Location = new Point(12, 40);
            lblFormat.Name = "lblFormat";
            lblFormat.TabIndex = 0;
            // 
            // btnMp4
            // 
            btnMp4.Location = new Point(12, 60);
            btnMp4.Name = "btnMp4";
            btnMp4.Size = new Size(90, 28);
            btnMp4.TabIndex = 1;
            btnMp4.Text = "MP4";
            btnMp4.Click += btnMp4_Click;
            // 
            // btnGif
            // 
            btnGif.Location = new Point(108, 60);
            btnGif.Name = "btnGif";
            btnGif.Size = new Size(90, 28);
            btnGif.TabIndex = 2;
            btnGif.Text = "GIF";
            btnGif.Click += btnGif_Click;
            // 
            // btnWmv
            // 
            btnWmv.Location = new Point(204, 60);
            btnWmv.Name = "btnWmv";
            btnWmv.Size = new Size(90, 28);
            btnWmv.TabIndex = 3;
            btnWmv.Text = "WMV";
            btnWmv.Click += btnWmv_Click;
            // 
            // btnWebm
            // 
            btnWebm.Location = new Point(300, 60);
            btnWebm.Name = "btnWebm";
            btnWebm.Size = new Size(90, 28);
            btnWebm.TabIndex = 4;
            btnWebm.Text = "WEBM";
            btnWebm.Click += btnWebm_Click;
            // 
            // btnOgv
            // 
            btnOgv.Location = new Point(396, 60);
            btnOgv.Name = "btnOgv";
            btnOgv.Size = new Size(90, 28);
            btnOgv.TabIndex = 5;
            btnOgv.Text = "OGV";
            btnOgv.Click += btnOgv_Click;
            // 
            // btnApng
            // 
            btnApng.Location = new Point(12, 94);
            btnApng.Name = "btnApng";
            btnApng.Size = new Size(90, 28);
            btnApng.TabIndex = 6;
            btnApng.Text = "APNG";
            btnApng.Click += btnApng_Click;
            // 
            // btnWebp
            // 
            btnWebp.Location = new Point(108, 94);
            btnWebp.Name = "btnWebp";
            btnWebp.Size = new Size(90, 28);
            btnWebp.TabIndex = 7;
            btnWebp.Text = "WEBP";
            btnWebp.Click += btnWebp_Click;
            // 
            // btnMkv
            // 
            btnMkv.Location = new Point(204, 94);
            btnMkv.Name = "btnMkv";
            btnMkv.Size = new Size(90, 28);
            btnMkv.TabIndex = 8;
            btnMkv.Text = "MKV";
            btnMkv.Click += btnMkv_Click;
            // 
            // btnAvi
            // 
            btnAvi.Location = new Point(300, 94);
            btnAvi.Name = "btnAvi";
            btnAvi.Size = new Size(90, 28);
            btnAvi.TabIndex = 9;
            btnAvi.Text = "AVI";
            btnAvi.Click += btnAvi_Click;
            // 
            // panelSettings
            // 
            panelSettings.Location = new Point(12, 132);
            panelSettings.Name = "panelSettings";
            panelSettings.Size = new Size(476, 150);
            panelSettings.TabIndex = 10;
            panelSettings.Controls.Add(lblDimensions);
            panelSettings.Controls.Add(cbDim);
            panelSettings.Controls.Add(lblResizeType);
            panelSettings.Controls.Add(cbResizeType);
            panelSettings.Controls.Add(lblQuality);
            panelSettings.Controls.Add(cbQuality);
            panelSettings.Controls.Add(lblSpeed);
            panelSettings.Controls.Add(cbSpeed);
            panelSettings.Controls.Add(chkMute);
            lblDimensions.AutoSize = true;
            lblDimensions.Location = new Point(0, 3);
            lblDimensions.Name = "lblDimensions";
            lblDimensions.TabIndex = 0;
            cbDim.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDim.Location = new Point(150, 0);
            cbDim.Name = "cbDim";
            cbDim.Size = new Size(320, 21);
            cbDim.TabIndex = 1;
            lblResizeType.AutoSize = true;
            lblResizeType.Location = new Point(0, 33);
            lblResizeType.Name = "lblResizeType";
            lblResizeType.TabIndex = 2;
            cbResizeType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbResizeType.Location = new Point(150, 30);
            cbResizeType.Name = "cbResizeType";
            cbResizeType.Size = new Size(320, 21);
            cbResizeType.TabIndex = 3;
            lblQuality.AutoSize = true;
            lblQuality.Location = new Point(0, 63);
            lblQuality.Name = "lblQuality";
            lblQuality.TabIndex = 4;
            cbQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            cbQuality.Location = new Point(150, 60);
            cbQuality.Name = "cbQuality";
            cbQuality.Size = new Size(320, 21);
            cbQuality.TabIndex = 5;
            lblSpeed.AutoSize = true;
            lblSpeed.Location = new Point(0, 93);
            lblSpeed.Name = "lblSpeed";
            lblSpeed.TabIndex = 6;
            cbSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSpeed.Location = new Point(150, 90);
            cbSpeed.Name = "cbSpeed";
            cbSpeed.Size = new Size(90, 21);
            cbSpeed.TabIndex = 7;
            cbSpeed.Items.AddRange(new object[] { "0.5", "1", "1.25", "1.5", "2" });
            chkMute.AutoSize = true;
            chkMute.Location = new Point(256, 92);
            chkMute.Name = "chkMute";
            chkMute.TabIndex = 8;
            // 
            // cbSetAsDefault
            // 
            cbSetAsDefault.AutoSize = true;
            cbSetAsDefault.Location = new Point(12, 296);
            cbSetAsDefault.Name = "cbSetAsDefault";
            cbSetAsDefault.TabIndex = 11;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(326, 290);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(78, 27);
            btnOK.TabIndex = 12;
            btnOK.Click += BtnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(410, 290);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(78, 27);
            btnCancel.TabIndex = 13;
            // 
            // VideoConverterSettingsForm
            // 
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 330);
            Controls.Add(lblFormat);
            Controls.Add(btnMp4);
            Controls.Add(btnGif);
            Controls.Add(btnWmv);
            Controls.Add(btnWebm);
            Controls.Add(btnOgv);
            Controls.Add(btnApng);
            Controls.Add(btnWebp);
            Controls.Add(btnMkv);
            Controls.Add(btnAvi);
            Controls.Add(panelSettings);
            Controls.Add(cbSetAsDefault);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "VideoConverterSettingsForm";
            Sizable = false;
            StartPosition = FormStartPosition.CenterParent;
            panelSettings.ResumeLayout(false);
            panelSettings.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
