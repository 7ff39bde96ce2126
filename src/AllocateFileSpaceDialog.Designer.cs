namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    public partial class AllocateFileSpaceDialog
    {
        private void InitializeComponent()
        {
            sizeLabel = new System.Windows.Forms.Label();
            sizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(sizeNumericUpDown)).BeginInit();
            SuspendLayout();
            // 
            // sizeLabel
            // 
            sizeLabel.AutoSize = true;
            sizeLabel.Location = new System.Drawing.Point(12, 14);
            sizeLabel.Name = "sizeLabel";
            sizeLabel.Text = "Capture file size (millions of bytes):";
            // 
            // sizeNumericUpDown
            // 
            sizeNumericUpDown.Location = new System.Drawing.Point(222, 12);
            sizeNumericUpDown.Maximum = new decimal(new int[] { 2147, 0, 0, 0 });
            sizeNumericUpDown.Name = "sizeNumericUpDown";
            sizeNumericUpDown.Size = new System.Drawing.Size(72, 20);
            sizeNumericUpDown.TabIndex = 0;
            // 
            // okButton
            // 
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Location = new System.Drawing.Point(138, 48);
            okButton.Name = "okButton";
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(219, 48);
            cancelButton.Name = "cancelButton";
            cancelButton.TabIndex = 2;
            cancelButton.Text = "Cancel";
            // 
            // AllocateFileSpaceDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(306, 83);
            Controls.Add(sizeLabel);
            Controls.Add(sizeNumericUpDown);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AllocateFileSpaceDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Allocate Capture File Space";
            ((System.ComponentModel.ISupportInitialize)(sizeNumericUpDown)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label sizeLabel;
        private NumericUpDown sizeNumericUpDown;
        private Button okButton;
        private Button cancelButton;
    }
}
