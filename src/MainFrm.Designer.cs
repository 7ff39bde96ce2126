namespace VideoCaptureLibraryDemo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainFrm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            videoPictureBox = new System.Windows.Forms.PictureBox();
            videoPanel = new System.Windows.Forms.Panel();
            statusBar = new System.Windows.Forms.StatusStrip();
            statusBarLabel = new System.Windows.Forms.ToolStripStatusLabel();
            recordingToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            previewingToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            overlayingToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            menuBar = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setCaptureFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            allocateCaptureFileSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setDIBFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            videoSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            videoFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            videoCompressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            videoDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            audioFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            setPreviewFrameRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            previewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            overlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stretchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            captureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            startVideoCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stopVideoCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            setCaptureFrameRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            captureAudioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            setCaptureStartTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setCaptureTimeLimitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            captureFramesToAVIFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            captureSingleFrameToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            captureSingleFrameToDIBFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            visitWebSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setCaptureFileDialog = new System.Windows.Forms.OpenFileDialog();
            setDIBFileDialog = new System.Windows.Forms.OpenFileDialog();
            statusUpdatingTimer = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(videoPictureBox)).BeginInit();
            videoPanel.SuspendLayout();
            statusBar.SuspendLayout();
            menuBar.SuspendLayout();
            SuspendLayout();
            // 
            // videoPictureBox
            // 
            videoPictureBox.Location = new System.Drawing.Point(0, 0);
            videoPictureBox.Margin = new System.Windows.Forms.Padding(0);
            videoPictureBox.Name = "videoPictureBox";
            videoPictureBox.Size = new System.Drawing.Size(219, 191);
            videoPictureBox.TabIndex = 1;
            videoPictureBox.TabStop = false;
            // 
            // videoPanel
            // 
            videoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            videoPanel.AutoScroll = true;
            videoPanel.Controls.Add(videoPictureBox);
            videoPanel.Location = new System.Drawing.Point(0, 24);
            videoPanel.Margin = new System.Windows.Forms.Padding(0);
            videoPanel.Name = "videoPanel";
            videoPanel.Size = new System.Drawing.Size(460, 347);
            videoPanel.TabIndex = 2;
            // 
            // statusBar
            // 
            statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { statusBarLabel, recordingToolStripStatusLabel, previewingToolStripStatusLabel, overlayingToolStripStatusLabel });
            statusBar.Location = new System.Drawing.Point(0, 371);
            statusBar.Name = "statusBar";
            statusBar.Size = new System.Drawing.Size(460, 22);
            statusBar.TabIndex = 3;
            statusBar.Text = "statusStrip1";
            // 
            // statusBarLabel
            // 
            statusBarLabel.Name = "statusBarLabel";
            statusBarLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // recordingToolStripStatusLabel
            // 
            recordingToolStripStatusLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            recordingToolStripStatusLabel.Name = "recordingToolStripStatusLabel";
            recordingToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // previewingToolStripStatusLabel
            // 
            previewingToolStripStatusLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            previewingToolStripStatusLabel.Name = "previewingToolStripStatusLabel";
            previewingToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // overlayingToolStripStatusLabel
            // 
            overlayingToolStripStatusLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            overlayingToolStripStatusLabel.Name = "overlayingToolStripStatusLabel";
            overlayingToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // menuBar
            // 
            menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, optionsToolStripMenuItem, captureToolStripMenuItem, helpToolStripMenuItem });
            menuBar.Location = new System.Drawing.Point(0, 0);
            menuBar.Name = "menuBar";
            menuBar.Size = new System.Drawing.Size(460, 24);
            menuBar.TabIndex = 4;
            menuBar.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { setCaptureFileToolStripMenuItem, allocateCaptureFileSpaceToolStripMenuItem, setDIBFileToolStripMenuItem, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // setCaptureFileToolStripMenuItem
            // 
            setCaptureFileToolStripMenuItem.Name = "setCaptureFileToolStripMenuItem";
            setCaptureFileToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            setCaptureFileToolStripMenuItem.Text = "Set Capture File";
            setCaptureFileToolStripMenuItem.Click += setCaptureFileToolStripMenuItem_Click;
            // 
            // allocateCaptureFileSpaceToolStripMenuItem
            // 
            allocateCaptureFileSpaceToolStripMenuItem.Name = "allocateCaptureFileSpaceToolStripMenuItem";
            allocateCaptureFileSpaceToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            allocateCaptureFileSpaceToolStripMenuItem.Text = "Allocate Capture File Space";
            allocateCaptureFileSpaceToolStripMenuItem.Click += allocateCaptureFileSpaceToolStripMenuItem_Click;
            // 
            // setDIBFileToolStripMenuItem
            // 
            setDIBFileToolStripMenuItem.Name = "setDIBFileToolStripMenuItem";
            setDIBFileToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            setDIBFileToolStripMenuItem.Text = "Set DIB File";
            setDIBFileToolStripMenuItem.Click += setDIBFileToolStripMenuItem_Click;
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // 
            // optionsToolStripMenuItem
            // 
            optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { videoSourceToolStripMenuItem, videoFormatToolStripMenuItem, videoCompressionToolStripMenuItem, videoDisplayToolStripMenuItem, audioFormatToolStripMenuItem, toolStripSeparator1, setPreviewFrameRateToolStripMenuItem, previewToolStripMenuItem, overlayToolStripMenuItem, stretchToolStripMenuItem, alwaysOnTopToolStripMenuItem });
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            optionsToolStripMenuItem.Text = "Options";
            // 
            // videoSourceToolStripMenuItem
            // 
            videoSourceToolStripMenuItem.Name = "videoSourceToolStripMenuItem";
            videoSourceToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            videoSourceToolStripMenuItem.Text = "Video Source";
            videoSourceToolStripMenuItem.Click += videoSourceToolStripMenuItem_Click;
            // 
            // videoFormatToolStripMenuItem
            // 
            videoFormatToolStripMenuItem.Name = "videoFormatToolStripMenuItem";
            videoFormatToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            videoFormatToolStripMenuItem.Text = "Video Format";
            videoFormatToolStripMenuItem.Click += videoFormatToolStripMenuItem_Click;
            // 
            // videoCompressionToolStripMenuItem
            // 
            videoCompressionToolStripMenuItem.Name = "videoCompressionToolStripMenuItem";
            videoCompressionToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            videoCompressionToolStripMenuItem.Text = "Video Compression";
            videoCompressionToolStripMenuItem.Click += videoCompressionToolStripMenuItem_Click;
            // 
            // videoDisplayToolStripMenuItem
            // 
            videoDisplayToolStripMenuItem.Name = "videoDisplayToolStripMenuItem";
            videoDisplayToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            videoDisplayToolStripMenuItem.Text = "Video Display";
            videoDisplayToolStripMenuItem.Click += videoDisplayToolStripMenuItem_Click;
            // 
            // audioFormatToolStripMenuItem
            // 
            audioFormatToolStripMenuItem.Name = "audioFormatToolStripMenuItem";
            audioFormatToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            audioFormatToolStripMenuItem.Text = "Audio Format";
            audioFormatToolStripMenuItem.Click += audioFormatToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // setPreviewFrameRateToolStripMenuItem
            // 
            setPreviewFrameRateToolStripMenuItem.Name = "setPreviewFrameRateToolStripMenuItem";
            setPreviewFrameRateToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            setPreviewFrameRateToolStripMenuItem.Text = "Set Preview Frame Rate";
            setPreviewFrameRateToolStripMenuItem.Click += setPreviewFrameRateToolStripMenuItem_Click;
            // 
            // previewToolStripMenuItem
            // 
            previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            previewToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            previewToolStripMenuItem.Text = "Preview";
            previewToolStripMenuItem.Click += previewToolStripMenuItem_Click;
            // 
            // overlayToolStripMenuItem
            // 
            overlayToolStripMenuItem.Name = "overlayToolStripMenuItem";
            overlayToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            overlayToolStripMenuItem.Text = "Overlay";
            overlayToolStripMenuItem.Click += overlayToolStripMenuItem_Click;
            // 
            // stretchToolStripMenuItem
            // 
            stretchToolStripMenuItem.Name = "stretchToolStripMenuItem";
            stretchToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            stretchToolStripMenuItem.Text = "Stretch";
            stretchToolStripMenuItem.Click += stretchToolStripMenuItem_Click;
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            alwaysOnTopToolStripMenuItem.Text = "Always On Top";
            alwaysOnTopToolStripMenuItem.Click += alwaysOnTopToolStripMenuItem_Click;
            // 
            // captureToolStripMenuItem
            // 
            captureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { startVideoCaptureToolStripMenuItem, stopVideoCaptureToolStripMenuItem, toolStripSeparator3, setCaptureFrameRateToolStripMenuItem, captureAudioToolStripMenuItem, toolStripSeparator4, setCaptureStartTimeToolStripMenuItem, setCaptureTimeLimitToolStripMenuItem, toolStripSeparator2, captureFramesToAVIFileToolStripMenuItem, captureSingleFrameToClipboardToolStripMenuItem, captureSingleFrameToDIBFileToolStripMenuItem });
            captureToolStripMenuItem.Name = "captureToolStripMenuItem";
            captureToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            captureToolStripMenuItem.Text = "Capture";
            // 
            // startVideoCaptureToolStripMenuItem
            // 
            startVideoCaptureToolStripMenuItem.Name = "startVideoCaptureToolStripMenuItem";
            startVideoCaptureToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            startVideoCaptureToolStripMenuItem.Text = "Start Video Capture";
            startVideoCaptureToolStripMenuItem.Click += startCaptureToolStripMenuItem_Click;
            // 
            // stopVideoCaptureToolStripMenuItem
            // 
            stopVideoCaptureToolStripMenuItem.Name = "stopVideoCaptureToolStripMenuItem";
            stopVideoCaptureToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            stopVideoCaptureToolStripMenuItem.Text = "Stop Video Capture";
            stopVideoCaptureToolStripMenuItem.Click += stopCaptureToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(237, 6);
            // 
            // setCaptureFrameRateToolStripMenuItem
            // 
            setCaptureFrameRateToolStripMenuItem.Name = "setCaptureFrameRateToolStripMenuItem";
            setCaptureFrameRateToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            setCaptureFrameRateToolStripMenuItem.Text = "Set Capture Frame Rate";
            setCaptureFrameRateToolStripMenuItem.Click += setCaptureFrameRateToolStripMenuItem_Click;
            // 
            // captureAudioToolStripMenuItem
            // 
            captureAudioToolStripMenuItem.Name = "captureAudioToolStripMenuItem";
            captureAudioToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            captureAudioToolStripMenuItem.Text = "Capture Audio";
            captureAudioToolStripMenuItem.Click += captureAudioToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(237, 6);
            // 
            // setCaptureStartTimeToolStripMenuItem
            // 
            setCaptureStartTimeToolStripMenuItem.Name = "setCaptureStartTimeToolStripMenuItem";
            setCaptureStartTimeToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            setCaptureStartTimeToolStripMenuItem.Text = "Set Capture Start Time";
            setCaptureStartTimeToolStripMenuItem.Click += setCaptureStartTimeToolStripMenuItem_Click;
            // 
            // setCaptureTimeLimitToolStripMenuItem
            // 
            setCaptureTimeLimitToolStripMenuItem.Name = "setCaptureTimeLimitToolStripMenuItem";
            setCaptureTimeLimitToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            setCaptureTimeLimitToolStripMenuItem.Text = "Set Capture Time Limit";
            setCaptureTimeLimitToolStripMenuItem.Click += setCaptureTimeLimitToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(237, 6);
            // 
            // captureFramesToAVIFileToolStripMenuItem
            // 
            captureFramesToAVIFileToolStripMenuItem.Name = "captureFramesToAVIFileToolStripMenuItem";
            captureFramesToAVIFileToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            captureFramesToAVIFileToolStripMenuItem.Text = "Capture Frames To AVI File";
            captureFramesToAVIFileToolStripMenuItem.Click += captureFramesToAVIFileToolStripMenuItem_Click;
            // 
            // captureSingleFrameToClipboardToolStripMenuItem
            // 
            captureSingleFrameToClipboardToolStripMenuItem.Name = "captureSingleFrameToClipboardToolStripMenuItem";
            captureSingleFrameToClipboardToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            captureSingleFrameToClipboardToolStripMenuItem.Text = "Capture Single Frame To Clipboard";
            captureSingleFrameToClipboardToolStripMenuItem.Click += captureSingleFrameToClipboardToolStripMenuItem_Click;
            // 
            // captureSingleFrameToDIBFileToolStripMenuItem
            // 
            captureSingleFrameToDIBFileToolStripMenuItem.Name = "captureSingleFrameToDIBFileToolStripMenuItem";
            captureSingleFrameToDIBFileToolStripMenuItem.Size = new System.Drawing.Size(240, 22);
            captureSingleFrameToDIBFileToolStripMenuItem.Text = "Capture Single Frame To DIB File";
            captureSingleFrameToDIBFileToolStripMenuItem.Click += captureSingleFrameToDIBFileToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { helpTopicsToolStripMenuItem, visitWebSiteToolStripMenuItem, aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // helpTopicsToolStripMenuItem
            // 
            helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            helpTopicsToolStripMenuItem.Text = "Help Topics";
            helpTopicsToolStripMenuItem.Click += helpTopicsToolStripMenuItem_Click;
            // 
            // visitWebSiteToolStripMenuItem
            // 
            visitWebSiteToolStripMenuItem.Name = "visitWebSiteToolStripMenuItem";
            visitWebSiteToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            visitWebSiteToolStripMenuItem.Text = "Visit Web Site";
            visitWebSiteToolStripMenuItem.Click += visitWebSiteToolStripMenuItem_Click;
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
            // 
            // setCaptureFileDialog
            // 
            setCaptureFileDialog.FileName = "Capture";
            // 
            // setDIBFileDialog
            // 
            setDIBFileDialog.FileName = "DIB";
            // 
            // statusUpdatingTimer
            // 
            statusUpdatingTimer.Tick += statusUpdatingTimer_Tick;
            // 
            // MainFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(460, 393);
            Controls.Add(statusBar);
            Controls.Add(menuBar);
            Controls.Add(videoPanel);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = menuBar;
            MinimumSize = new System.Drawing.Size(320, 320);
            Name = "MainFrm";
            StartPosition = FormStartPosition.Manual;
            Text = "GaltaRex Video Capture Library Demo";
            FormClosed += MainFrm_FormClosed;
            Resize += MainFrm_Resize;
            LocationChanged += MainFrm_LocationChanged;
            ((System.ComponentModel.ISupportInitialize)(videoPictureBox)).EndInit();
            videoPanel.ResumeLayout(false);
            statusBar.ResumeLayout(false);
            statusBar.PerformLayout();
            menuBar.ResumeLayout(false);
            menuBar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private PictureBox videoPictureBox;
        private Panel videoPanel;
        private StatusStrip statusBar;
        private MenuStrip menuBar;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem captureToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem setCaptureFileToolStripMenuItem;
        private ToolStripMenuItem allocateCaptureFileSpaceToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem videoSourceToolStripMenuItem;
        private ToolStripMenuItem videoFormatToolStripMenuItem;
        private ToolStripMenuItem audioFormatToolStripMenuItem;
        private ToolStripMenuItem videoCompressionToolStripMenuItem;
        private ToolStripMenuItem previewToolStripMenuItem;
        private ToolStripMenuItem overlayToolStripMenuItem;
        private ToolStripMenuItem videoDisplayToolStripMenuItem;
        private ToolStripMenuItem stretchToolStripMenuItem;
        private ToolStripMenuItem setPreviewFrameRateToolStripMenuItem;
        private ToolStripMenuItem setCaptureFrameRateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem startVideoCaptureToolStripMenuItem;
        private ToolStripMenuItem stopVideoCaptureToolStripMenuItem;
        private ToolStripMenuItem captureAudioToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private OpenFileDialog setCaptureFileDialog;
        private ToolStripMenuItem setCaptureTimeLimitToolStripMenuItem;
        private ToolStripMenuItem helpTopicsToolStripMenuItem;
        private ToolStripMenuItem visitWebSiteToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem captureFramesToAVIFileToolStripMenuItem;
        private ToolStripMenuItem captureSingleFrameToClipboardToolStripMenuItem;
        private ToolStripMenuItem captureSingleFrameToDIBFileToolStripMenuItem;
        private ToolStripStatusLabel statusBarLabel;
        private ToolStripMenuItem setDIBFileToolStripMenuItem;
        private OpenFileDialog setDIBFileDialog;
        private ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private ToolStripStatusLabel recordingToolStripStatusLabel;
        private ToolStripStatusLabel previewingToolStripStatusLabel;
        private ToolStripStatusLabel overlayingToolStripStatusLabel;
        private System.Windows.Forms.Timer statusUpdatingTimer;
        private ToolStripMenuItem setCaptureStartTimeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
    }
}
