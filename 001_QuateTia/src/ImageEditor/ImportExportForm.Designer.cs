using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class ImportExportForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblDescription = new Label();
            rbExport = new RadioButton();
            rbImport = new RadioButton();
            lblFilePath = new Label();
            txtFilePath = new TextBox();
            btnBrowse = new XButton();
            chkIncludeLicense = new CheckBox();
            chkIncludeWorkspaces = new CheckBox();
            btnOk = new XButton();
            btnCancel = new XButton();
            errorProvider = new ErrorProvider(components);
            SuspendLayout();
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.DialogResult = DialogResult.Cancel;
            lblDescription.Name = "lblDescription";
            lblDescription.Location = new Point(12, 36);
            lblDescription.AutoSize = true;
            lblDescription.TabIndex = 0;
            rbExport.Name = "rbExport";
            rbExport.Location = new Point(12, 60);
            rbExport.AutoSize = true;
            rbExport.TabIndex = 1;
            rbImport.Name = "rbImport";
            rbImport.Location = new Point(12, 84);
            rbImport.AutoSize = true;
            rbImport.TabIndex = 2;
            lblFilePath.Name = "lblFilePath";
            lblFilePath.Location = new Point(12, 108);
            lblFilePath.AutoSize = true;
            lblFilePath.TabIndex = 3;
            txtFilePath.Name = "txtFilePath";
            txtFilePath.Location = new Point(12, 132);
            txtFilePath.Size = new Size(360, 24);
            txtFilePath.TabIndex = 4;
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Location = new Point(12, 162);
            btnBrowse.Size = new Size(120, 26);
            btnBrowse.TabIndex = 5;
            chkIncludeLicense.Name = "chkIncludeLicense";
            chkIncludeLicense.Location = new Point(12, 194);
            chkIncludeLicense.AutoSize = true;
            chkIncludeLicense.TabIndex = 6;
            chkIncludeWorkspaces.Name = "chkIncludeWorkspaces";
            chkIncludeWorkspaces.Location = new Point(12, 218);
            chkIncludeWorkspaces.AutoSize = true;
            chkIncludeWorkspaces.TabIndex = 7;
            btnOk.Name = "btnOk";
            btnOk.Location = new Point(12, 242);
            btnOk.Size = new Size(120, 26);
            btnOk.TabIndex = 8;
            btnCancel.Name = "btnCancel";
            btnCancel.Location = new Point(12, 274);
            btnCancel.Size = new Size(120, 26);
            btnCancel.TabIndex = 9;
            btnBrowse.Click += BtnBrowse_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 318);
            Controls.Add(lblDescription);
            Controls.Add(rbExport);
            Controls.Add(rbImport);
            Controls.Add(lblFilePath);
            Controls.Add(txtFilePath);
            Controls.Add(btnBrowse);
            Controls.Add(chkIncludeLicense);
            Controls.Add(chkIncludeWorkspaces);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            Name = "ImportExportForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

