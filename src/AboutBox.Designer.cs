namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    public partial class AboutBox
    {
        private void InitializeComponent()
        {
            productLabel = new System.Windows.Forms.Label();
            versionLabel = new System.Windows.Forms.Label();
            companyLabel = new System.Windows.Forms.Label();
            okButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // productLabel
            // 
            productLabel.AutoSize = true;
            productLabel.Location = new System.Drawing.Point(12, 12);
            productLabel.Name = "productLabel";
            // 
            // versionLabel
            // 
            versionLabel.AutoSize = true;
            versionLabel.Location = new System.Drawing.Point(12, 36);
            versionLabel.Name = "versionLabel";
            // 
            // companyLabel
            // 
            companyLabel.AutoSize = true;
            companyLabel.Location = new System.Drawing.Point(12, 60);
            companyLabel.Name = "companyLabel";
            // 
            // okButton
            // 
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Location = new System.Drawing.Point(197, 90);
            okButton.Name = "okButton";
            okButton.TabIndex = 0;
            okButton.Text = "OK";
            // 
            // AboutBox
            // 
            AcceptButton = okButton;
            CancelButton = okButton;
            ClientSize = new System.Drawing.Size(284, 125);
            Controls.Add(productLabel);
            Controls.Add(versionLabel);
            Controls.Add(companyLabel);
            Controls.Add(okButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label productLabel;
        private Label versionLabel;
        private Label companyLabel;
        private Button okButton;
    }
}
