namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    public partial class CaptureStartTimeDialog
    {
        private void InitializeComponent()
        {
            useStartTimeCheckBox = new System.Windows.Forms.CheckBox();
            startTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // useStartTimeCheckBox
            // 
            useStartTimeCheckBox.AutoSize = true;
            useStartTimeCheckBox.Location = new System.Drawing.Point(12, 13);
            useStartTimeCheckBox.Name = "useStartTimeCheckBox";
            useStartTimeCheckBox.TabIndex = 0;
            useStartTimeCheckBox.Text = "Start capture at";
            // 
            // startTimeDateTimePicker
            // 
            startTimeDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            startTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            startTimeDateTimePicker.Location = new System.Drawing.Point(120, 12);
            startTimeDateTimePicker.Name = "startTimeDateTimePicker";
            startTimeDateTimePicker.ShowUpDown = true;
            startTimeDateTimePicker.Size = new System.Drawing.Size(152, 20);
            startTimeDateTimePicker.TabIndex = 1;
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
            // CaptureStartTimeDialog
            // 
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(284, 83);
            Controls.Add(useStartTimeCheckBox);
            Controls.Add(startTimeDateTimePicker);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CaptureStartTimeDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set Capture Start Time";
            ResumeLayout(false);
            PerformLayout();
        }

        private CheckBox useStartTimeCheckBox;
        private DateTimePicker startTimeDateTimePicker;
        private Button okButton;
        private Button cancelButton;
    }
}
