namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    public partial class CaptureTimeLimitDialog
    {
        private void InitializeComponent()
        {
            useTimeLimitCheckBox = new System.Windows.Forms.CheckBox();
            timeLimitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            secondsLabel = new System.Windows.Forms.Label();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(timeLimitNumericUpDown)).BeginInit();
            SuspendLayout();
            // 
            // useTimeLimitCheckBox
            // 
            useTimeLimitCheckBox.AutoSize = true;
            useTimeLimitCheckBox.Location = new System.Drawing.Point(12, 13);
            useTimeLimitCheckBox.Name = "useTimeLimitCheckBox";
            useTimeLimitCheckBox.TabIndex = 0;
            useTimeLimitCheckBox.Text = "Stop capture after";
            // 
            // timeLimitNumericUpDown
            // 
            timeLimitNumericUpDown.Location = new System.Drawing.Point(140, 12);
            timeLimitNumericUpDown.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            timeLimitNumericUpDown.Name = "timeLimitNumericUpDown";
            timeLimitNumericUpDown.Size = new System.Drawing.Size(72, 20);
            timeLimitNumericUpDown.TabIndex = 1;
            // 
            // secondsLabel
            // 
            secondsLabel.AutoSize = true;
            secondsLabel.Location = new System.Drawing.Point(218, 14);
            secondsLabel.Name = "secondsLabel";
            secondsLabel.Text = "seconds";
            // 
            // okButton
            // 
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Location = new System.Drawing.Point(116, 48);
            okButton.Name = "okButton";
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(197, 48);
            cancelButton.Name = "cancelButton";
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Cancel";
            // 
            // CaptureTimeLimitDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(284, 83);
            Controls.Add(useTimeLimitCheckBox);
            Controls.Add(timeLimitNumericUpDown);
            Controls.Add(secondsLabel);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CaptureTimeLimitDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set Capture Time Limit";
            ((System.ComponentModel.ISupportInitialize)(timeLimitNumericUpDown)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private CheckBox useTimeLimitCheckBox;
        private NumericUpDown timeLimitNumericUpDown;
        private Label secondsLabel;
        private Button okButton;
        private Button cancelButton;
    }
}
