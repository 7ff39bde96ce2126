namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    public partial class PreviewFrameRateDialog
    {
        private void InitializeComponent()
        {
            frameRateLabel = new System.Windows.Forms.Label();
            frameRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(frameRateNumericUpDown)).BeginInit();
            SuspendLayout();
            // 
            // frameRateLabel
            // 
            frameRateLabel.AutoSize = true;
            frameRateLabel.Location = new System.Drawing.Point(12, 14);
            frameRateLabel.Name = "frameRateLabel";
            frameRateLabel.Text = "Frames per second:";
            // 
            // frameRateNumericUpDown
            // 
            frameRateNumericUpDown.Location = new System.Drawing.Point(200, 12);
            frameRateNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            frameRateNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            frameRateNumericUpDown.Name = "frameRateNumericUpDown";
            frameRateNumericUpDown.Size = new System.Drawing.Size(72, 20);
            frameRateNumericUpDown.TabIndex = 0;
            frameRateNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // okButton
            // 
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Location = new System.Drawing.Point(116, 48);
            okButton.Name = "okButton";
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(197, 48);
            cancelButton.Name = "cancelButton";
            cancelButton.TabIndex = 2;
            cancelButton.Text = "Cancel";
            // 
            // PreviewFrameRateDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(284, 83);
            Controls.Add(frameRateLabel);
            Controls.Add(frameRateNumericUpDown);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PreviewFrameRateDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set Preview Frame Rate";
            ((System.ComponentModel.ISupportInitialize)(frameRateNumericUpDown)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label frameRateLabel;
        private NumericUpDown frameRateNumericUpDown;
        private Button okButton;
        private Button cancelButton;
    }
}
