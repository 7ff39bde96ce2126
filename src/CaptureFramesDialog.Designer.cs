namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    public partial class CaptureFramesDialog
    {
        private void InitializeComponent()
        {
            framesLabel = new System.Windows.Forms.Label();
            captureButton = new System.Windows.Forms.Button();
            closeButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // framesLabel
            // 
            framesLabel.AutoSize = true;
            framesLabel.Location = new System.Drawing.Point(12, 14);
            framesLabel.Name = "framesLabel";
            framesLabel.Text = "Frames captured: 0";
            // 
            // captureButton
            // 
            captureButton.Location = new System.Drawing.Point(116, 48);
            captureButton.Name = "captureButton";
            captureButton.TabIndex = 0;
            captureButton.Text = "Capture";
            captureButton.Click += captureButton_Click;
            // 
            // closeButton
            // 
            closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            closeButton.Location = new System.Drawing.Point(197, 48);
            closeButton.Name = "closeButton";
            closeButton.TabIndex = 1;
            closeButton.Text = "Close";
            // 
            // CaptureFramesDialog
            // 
            AcceptButton = captureButton;
            CancelButton = closeButton;
            ClientSize = new System.Drawing.Size(284, 83);
            Controls.Add(framesLabel);
            Controls.Add(captureButton);
            Controls.Add(closeButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CaptureFramesDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Capture Frames To AVI File";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label framesLabel;
        private Button captureButton;
        private Button closeButton;
    }
}
