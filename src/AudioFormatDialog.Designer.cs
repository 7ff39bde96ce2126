namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    public partial class AudioFormatDialog
    {
        private void InitializeComponent()
        {
            bitsPerSampleLabel = new System.Windows.Forms.Label();
            bitsPerSampleComboBox = new System.Windows.Forms.ComboBox();
            channelsLabel = new System.Windows.Forms.Label();
            channelsComboBox = new System.Windows.Forms.ComboBox();
            samplesPerSecondLabel = new System.Windows.Forms.Label();
            samplesPerSecondComboBox = new System.Windows.Forms.ComboBox();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // bitsPerSampleLabel
            // 
            bitsPerSampleLabel.AutoSize = true;
            bitsPerSampleLabel.Location = new System.Drawing.Point(12, 15);
            bitsPerSampleLabel.Name = "bitsPerSampleLabel";
            bitsPerSampleLabel.Text = "Bits per sample:";
            // 
            // bitsPerSampleComboBox
            // 
            bitsPerSampleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            bitsPerSampleComboBox.Items.AddRange(new object[] { "8 bits", "16 bits" });
            bitsPerSampleComboBox.Location = new System.Drawing.Point(140, 12);
            bitsPerSampleComboBox.Name = "bitsPerSampleComboBox";
            bitsPerSampleComboBox.Size = new System.Drawing.Size(132, 21);
            bitsPerSampleComboBox.TabIndex = 0;
            // 
            // channelsLabel
            // 
            channelsLabel.AutoSize = true;
            channelsLabel.Location = new System.Drawing.Point(12, 42);
            channelsLabel.Name = "channelsLabel";
            channelsLabel.Text = "Channels:";
            // 
            // channelsComboBox
            // 
            channelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            channelsComboBox.Items.AddRange(new object[] { "Mono", "Stereo" });
            channelsComboBox.Location = new System.Drawing.Point(140, 39);
            channelsComboBox.Name = "channelsComboBox";
            channelsComboBox.Size = new System.Drawing.Size(132, 21);
            channelsComboBox.TabIndex = 1;
            // 
            // samplesPerSecondLabel
            // 
            samplesPerSecondLabel.AutoSize = true;
            samplesPerSecondLabel.Location = new System.Drawing.Point(12, 69);
            samplesPerSecondLabel.Name = "samplesPerSecondLabel";
            samplesPerSecondLabel.Text = "Samples per second:";
            // 
            // samplesPerSecondComboBox
            // 
            samplesPerSecondComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            samplesPerSecondComboBox.Items.AddRange(new object[] { 8000, 11025, 22050, 44100 });
            samplesPerSecondComboBox.Location = new System.Drawing.Point(140, 66);
            samplesPerSecondComboBox.Name = "samplesPerSecondComboBox";
            samplesPerSecondComboBox.Size = new System.Drawing.Size(132, 21);
            samplesPerSecondComboBox.TabIndex = 2;
            // 
            // okButton
            // 
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Location = new System.Drawing.Point(116, 102);
            okButton.Name = "okButton";
            okButton.TabIndex = 3;
            okButton.Text = "OK";
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(197, 102);
            cancelButton.Name = "cancelButton";
            cancelButton.TabIndex = 4;
            cancelButton.Text = "Cancel";
            // 
            // AudioFormatDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(284, 137);
            Controls.Add(bitsPerSampleLabel);
            Controls.Add(bitsPerSampleComboBox);
            Controls.Add(channelsLabel);
            Controls.Add(channelsComboBox);
            Controls.Add(samplesPerSecondLabel);
            Controls.Add(samplesPerSecondComboBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AudioFormatDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Audio Format";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label bitsPerSampleLabel;
        private ComboBox bitsPerSampleComboBox;
        private Label channelsLabel;
        private ComboBox channelsComboBox;
        private Label samplesPerSecondLabel;
        private ComboBox samplesPerSecondComboBox;
        private Button okButton;
        private Button cancelButton;
    }
}
