namespace jalrotra
{
    partial class MainWindow
    {
        private System.Windows.Forms.MenuStrip topMenuStrip;
        private System.Windows.Forms.TabControl imageCleanupOperationsTabControl;
        private System.Windows.Forms.TabPage borderCropTabPage;
        private System.Windows.Forms.TabPage lineRemovalTabPage;
        private System.Windows.Forms.TabPage deskewTabPage;
        private System.Windows.Forms.TabPage shearTabPage;
        private System.Windows.Forms.TabPage erodeTabPage;
        private System.Windows.Forms.TabPage dilateTabPage;
        private System.Windows.Forms.TabPage blobRemovalTabPage;
        private System.Windows.Forms.TabPage zoomSmoothTabPage;
        private System.Windows.Forms.Label borderCropInfoLabel;
        private System.Windows.Forms.HScrollBar borderCropColorFuzzHscr;
        private System.Windows.Forms.Label borderCropColorFuzzLabel;
        private System.Windows.Forms.HScrollBar borderCropBorderWidthHscr;
        private System.Windows.Forms.Label borderCropBorderWidthLabel;
        private System.Windows.Forms.Button borderCropCropBordersButton;
        private System.Windows.Forms.Button lineRemovalRemoveLinesButton;
        private System.Windows.Forms.HScrollBar lineRemovalMaxThicknessHscr;
        private System.Windows.Forms.Label lineRemovalMaxThicknessLabel;
        private System.Windows.Forms.HScrollBar lineRemovalMinLengthHscr;
        private System.Windows.Forms.Label lineRemovalMinLengthLabel;
        private System.Windows.Forms.Label lineRemovalInfoLabel;
        private System.Windows.Forms.Button deskewDeskewButton;
        private System.Windows.Forms.HScrollBar deskewThresholdHscr;
        private System.Windows.Forms.Label deskewThresholdLabel;
        private System.Windows.Forms.Label deskewInfoLabel;
        private System.Windows.Forms.Button shearShearButton;
        private System.Windows.Forms.HScrollBar shearAngleHscr;
        private System.Windows.Forms.Label shearAngleLabel;
        private System.Windows.Forms.Label shearInfoLabel;
        private System.Windows.Forms.ComboBox shearTypeComboBox;
        private System.Windows.Forms.Label shearTypeLabel;
        private System.Windows.Forms.ComboBox erodeDirectionComboBox;
        private System.Windows.Forms.Label erodeDirectionLabel;
        private System.Windows.Forms.Button erodeErodeButton;
        private System.Windows.Forms.HScrollBar erodeAmountHscr;
        private System.Windows.Forms.Label erodeAmountLabel;
        private System.Windows.Forms.Label erodeInfoLabel;
        private System.Windows.Forms.ComboBox dilateDirectionComboBox;
        private System.Windows.Forms.Label dilateDirectionLabel;
        private System.Windows.Forms.Button dilateDilateButton;
        private System.Windows.Forms.HScrollBar dilateAmountHscr;
        private System.Windows.Forms.Label dilateAmountLabel;
        private System.Windows.Forms.Label dilateInfoLabel;
        private System.Windows.Forms.Button blobRemovalRemoveBlobsButton;
        private System.Windows.Forms.HScrollBar blobRemovalBlobSizeHscr;
        private System.Windows.Forms.Label blobRemovalBlobSizeLabel;
        private System.Windows.Forms.HScrollBar blobRemovalThresholdHscr;
        private System.Windows.Forms.Label blobRemovalThresholdLabel;
        private System.Windows.Forms.Label blobRemovalInfoLabel;
        private System.Windows.Forms.Button zoomSmoothZoomSmoothButton;
        private System.Windows.Forms.HScrollBar zoomSmoothPercentageHscr;
        private System.Windows.Forms.Label zoomSmoothPercentageLabel;
        private System.Windows.Forms.Label zoomSmoothInfoLabel;
        private System.Windows.Forms.Button imageCleanupSaveResultButton;
        private System.Windows.Forms.Button sendChangesButton;
        private System.Windows.Forms.Button insertScanButton;
        private System.Windows.Forms.Label horizontalDividerLabel1;
        private System.Windows.Forms.Label horizontalDividerLabel2;
        private System.Windows.Forms.Button destroyChangesButton;
        private System.Windows.Forms.Label previewBeforeLabel;
        private System.Windows.Forms.PictureBox previewBeforePictureBox;
        private System.Windows.Forms.Button previewBeforePrevButton;
        private System.Windows.Forms.Button previewBeforeRotateLeftButton;
        private System.Windows.Forms.Button previewBeforeDeleteButton;
        private System.Windows.Forms.Button previewBeforeRotateRightButton;
        private System.Windows.Forms.Button previewBeforeNextButton;
        private System.Windows.Forms.Label previewBeforeCurrentPageLabel;
        private System.Windows.Forms.Label previewAfterLabel;
        private System.Windows.Forms.PictureBox previewAfterPictureBox;
        private System.Windows.Forms.StatusStrip bottomStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel connectionStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel versionNumberLabel;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resizeScansAutomaticallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem continueScanningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useScannerInterfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFirstAvailableScannerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanInstructionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageCleanupInstructionsToolStripMenuItem;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            topMenuStrip = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            resizeScansAutomaticallyToolStripMenuItem = new ToolStripMenuItem();
            useScannerInterfaceToolStripMenuItem = new ToolStripMenuItem();
            selectFirstAvailableScannerToolStripMenuItem = new ToolStripMenuItem();
            continueScanningToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            scanInstructionsToolStripMenuItem = new ToolStripMenuItem();
            scanOptionsToolStripMenuItem = new ToolStripMenuItem();
            imageCleanupInstructionsToolStripMenuItem = new ToolStripMenuItem();
            imageCleanupOperationsTabControl = new TabControl();
            borderCropTabPage = new TabPage();
            borderCropCropBordersButton = new Button();
            borderCropBorderWidthHscr = new HScrollBar();
            borderCropBorderWidthLabel = new Label();
            borderCropColorFuzzHscr = new HScrollBar();
            borderCropColorFuzzLabel = new Label();
            borderCropInfoLabel = new Label();
            lineRemovalTabPage = new TabPage();
            lineRemovalRemoveLinesButton = new Button();
            lineRemovalMaxThicknessHscr = new HScrollBar();
            lineRemovalMaxThicknessLabel = new Label();
            lineRemovalMinLengthHscr = new HScrollBar();
            lineRemovalMinLengthLabel = new Label();
            lineRemovalInfoLabel = new Label();
            deskewTabPage = new TabPage();
            deskewDeskewButton = new Button();
            deskewThresholdHscr = new HScrollBar();
            deskewThresholdLabel = new Label();
            deskewInfoLabel = new Label();
            shearTabPage = new TabPage();
            shearTypeComboBox = new ComboBox();
            shearTypeLabel = new Label();
            shearShearButton = new Button();
            shearAngleHscr = new HScrollBar();
            shearAngleLabel = new Label();
            shearInfoLabel = new Label();
            erodeTabPage = new TabPage();
            erodeDirectionComboBox = new ComboBox();
            erodeDirectionLabel = new Label();
            erodeErodeButton = new Button();
            erodeAmountHscr = new HScrollBar();
            erodeAmountLabel = new Label();
            erodeInfoLabel = new Label();
            dilateTabPage = new TabPage();
            dilateDirectionComboBox = new ComboBox();
            dilateDirectionLabel = new Label();
            dilateDilateButton = new Button();
            dilateAmountHscr = new HScrollBar();
            dilateAmountLabel = new Label();
            dilateInfoLabel = new Label();
            blobRemovalTabPage = new TabPage();
            blobRemovalRemoveBlobsButton = new Button();
            blobRemovalBlobSizeHscr = new HScrollBar();
            blobRemovalBlobSizeLabel = new Label();
            blobRemovalThresholdHscr = new HScrollBar();
            blobRemovalThresholdLabel = new Label();
            blobRemovalInfoLabel = new Label();
            zoomSmoothTabPage = new TabPage();
            zoomSmoothZoomSmoothButton = new Button();
            zoomSmoothPercentageHscr = new HScrollBar();
            zoomSmoothPercentageLabel = new Label();
            zoomSmoothInfoLabel = new Label();
            imageCleanupSaveResultButton = new Button();
            sendChangesButton = new Button();
            insertScanButton = new Button();
            horizontalDividerLabel1 = new Label();
            horizontalDividerLabel2 = new Label();
            destroyChangesButton = new Button();
            previewBeforeLabel = new Label();
            previewBeforePictureBox = new PictureBox();
            previewBeforePrevButton = new Button();
            previewBeforeRotateLeftButton = new Button();
            previewBeforeDeleteButton = new Button();
            previewBeforeRotateRightButton = new Button();
            previewBeforeNextButton = new Button();
            previewBeforeCurrentPageLabel = new Label();
            previewAfterLabel = new Label();
            previewAfterPictureBox = new PictureBox();
            bottomStatusStrip = new StatusStrip();
            connectionStatusLabel = new ToolStripStatusLabel();
            versionNumberLabel = new ToolStripStatusLabel();
            topMenuStrip.SuspendLayout();
            imageCleanupOperationsTabControl.SuspendLayout();
            borderCropTabPage.SuspendLayout();
            lineRemovalTabPage.SuspendLayout();
            deskewTabPage.SuspendLayout();
            shearTabPage.SuspendLayout();
            erodeTabPage.SuspendLayout();
            dilateTabPage.SuspendLayout();
            blobRemovalTabPage.SuspendLayout();
            zoomSmoothTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)previewBeforePictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)previewAfterPictureBox).BeginInit();
            bottomStatusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // topMenuStrip
            // 
            topMenuStrip.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, helpToolStripMenuItem });
            topMenuStrip.Location = new Point(0, 0);
            topMenuStrip.Name = "topMenuStrip";
            topMenuStrip.Size = new Size(1008, 24);
            topMenuStrip.TabIndex = 0;
            topMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { resizeScansAutomaticallyToolStripMenuItem, useScannerInterfaceToolStripMenuItem, selectFirstAvailableScannerToolStripMenuItem, continueScanningToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(37, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // resizeScansAutomaticallyToolStripMenuItem
            // 
            resizeScansAutomaticallyToolStripMenuItem.Checked = true;
            resizeScansAutomaticallyToolStripMenuItem.CheckOnClick = true;
            resizeScansAutomaticallyToolStripMenuItem.CheckState = CheckState.Checked;
            resizeScansAutomaticallyToolStripMenuItem.Name = "resizeScansAutomaticallyToolStripMenuItem";
            resizeScansAutomaticallyToolStripMenuItem.Size = new Size(221, 22);
            resizeScansAutomaticallyToolStripMenuItem.Text = "Resize scans automatically";
            resizeScansAutomaticallyToolStripMenuItem.Click += resizeScansAutomaticallyToolStripMenuItem_Click;
            // 
            // useScannerInterfaceToolStripMenuItem
            // 
            useScannerInterfaceToolStripMenuItem.Checked = true;
            useScannerInterfaceToolStripMenuItem.CheckOnClick = true;
            useScannerInterfaceToolStripMenuItem.CheckState = CheckState.Checked;
            useScannerInterfaceToolStripMenuItem.Name = "useScannerInterfaceToolStripMenuItem";
            useScannerInterfaceToolStripMenuItem.Size = new Size(221, 22);
            useScannerInterfaceToolStripMenuItem.Text = "Use scanner interface";
            useScannerInterfaceToolStripMenuItem.Click += useScannerInterfaceToolStripMenuItem_Click;
            // 
            // selectFirstAvailableScannerToolStripMenuItem
            // 
            selectFirstAvailableScannerToolStripMenuItem.CheckOnClick = true;
            selectFirstAvailableScannerToolStripMenuItem.Name = "selectFirstAvailableScannerToolStripMenuItem";
            selectFirstAvailableScannerToolStripMenuItem.Size = new Size(221, 22);
            selectFirstAvailableScannerToolStripMenuItem.Text = "Select first available scanner";
            selectFirstAvailableScannerToolStripMenuItem.Click += selectFirstAvailableScannerToolStripMenuItem_Click;
            // 
            // continueScanningToolStripMenuItem
            // 
            continueScanningToolStripMenuItem.CheckOnClick = true;
            continueScanningToolStripMenuItem.Name = "continueScanningToolStripMenuItem";
            continueScanningToolStripMenuItem.Size = new Size(221, 22);
            continueScanningToolStripMenuItem.Text = "Continue scanning";
            continueScanningToolStripMenuItem.Click += continueScanningToolStripMenuItem_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { scanInstructionsToolStripMenuItem, scanOptionsToolStripMenuItem, imageCleanupInstructionsToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(44, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // scanInstructionsToolStripMenuItem
            // 
            scanInstructionsToolStripMenuItem.Name = "scanInstructionsToolStripMenuItem";
            scanInstructionsToolStripMenuItem.Size = new Size(217, 22);
            scanInstructionsToolStripMenuItem.Text = "Scan instructions";
            scanInstructionsToolStripMenuItem.Click += scanInstructionsToolStripMenuItem_Click;
            // 
            // scanOptionsToolStripMenuItem
            // 
            scanOptionsToolStripMenuItem.Name = "scanOptionsToolStripMenuItem";
            scanOptionsToolStripMenuItem.Size = new Size(217, 22);
            scanOptionsToolStripMenuItem.Text = "Scan options";
            scanOptionsToolStripMenuItem.Click += scanOptionsToolStripMenuItem_Click;
            // 
            // imageCleanupInstructionsToolStripMenuItem
            // 
            imageCleanupInstructionsToolStripMenuItem.Name = "imageCleanupInstructionsToolStripMenuItem";
            imageCleanupInstructionsToolStripMenuItem.Size = new Size(217, 22);
            imageCleanupInstructionsToolStripMenuItem.Text = "Image cleanup instructions";
            imageCleanupInstructionsToolStripMenuItem.Click += imageCleanupInstructionsToolStripMenuItem_Click;
            // 
            // imageCleanupOperationsTabControl
            // 
            imageCleanupOperationsTabControl.Controls.Add(borderCropTabPage);
            imageCleanupOperationsTabControl.Controls.Add(lineRemovalTabPage);
            imageCleanupOperationsTabControl.Controls.Add(deskewTabPage);
            imageCleanupOperationsTabControl.Controls.Add(shearTabPage);
            imageCleanupOperationsTabControl.Controls.Add(erodeTabPage);
            imageCleanupOperationsTabControl.Controls.Add(dilateTabPage);
            imageCleanupOperationsTabControl.Controls.Add(blobRemovalTabPage);
            imageCleanupOperationsTabControl.Controls.Add(zoomSmoothTabPage);
            imageCleanupOperationsTabControl.Enabled = false;
            imageCleanupOperationsTabControl.Location = new Point(8, 32);
            imageCleanupOperationsTabControl.Multiline = true;
            imageCleanupOperationsTabControl.Name = "imageCleanupOperationsTabControl";
            imageCleanupOperationsTabControl.SelectedIndex = 0;
            imageCleanupOperationsTabControl.Size = new Size(200, 376);
            imageCleanupOperationsTabControl.SizeMode = TabSizeMode.FillToRight;
            imageCleanupOperationsTabControl.TabIndex = 1;
            // 
            // borderCropTabPage
            // 
            borderCropTabPage.Controls.Add(borderCropCropBordersButton);
            borderCropTabPage.Controls.Add(borderCropBorderWidthHscr);
            borderCropTabPage.Controls.Add(borderCropBorderWidthLabel);
            borderCropTabPage.Controls.Add(borderCropColorFuzzHscr);
            borderCropTabPage.Controls.Add(borderCropColorFuzzLabel);
            borderCropTabPage.Controls.Add(borderCropInfoLabel);
            borderCropTabPage.Location = new Point(4, 84);
            borderCropTabPage.Name = "borderCropTabPage";
            borderCropTabPage.Size = new Size(192, 288);
            borderCropTabPage.TabIndex = 0;
            borderCropTabPage.Text = "Border Crop";
            borderCropTabPage.UseVisualStyleBackColor = true;
            // 
            // borderCropCropBordersButton
            // 
            borderCropCropBordersButton.Location = new Point(8, 256);
            borderCropCropBordersButton.Name = "borderCropCropBordersButton";
            borderCropCropBordersButton.Size = new Size(176, 23);
            borderCropCropBordersButton.TabIndex = 5;
            borderCropCropBordersButton.Text = "Crop Borders";
            borderCropCropBordersButton.UseVisualStyleBackColor = true;
            borderCropCropBordersButton.Click += borderCropCropBordersButton_Click;
            // 
            // borderCropBorderWidthHscr
            // 
            borderCropBorderWidthHscr.Location = new Point(8, 200);
            borderCropBorderWidthHscr.Maximum = 25;
            borderCropBorderWidthHscr.Name = "borderCropBorderWidthHscr";
            borderCropBorderWidthHscr.Size = new Size(176, 17);
            borderCropBorderWidthHscr.TabIndex = 4;
            borderCropBorderWidthHscr.Value = 5;
            borderCropBorderWidthHscr.Scroll += borderCropBorderWidthHscr_Scroll;
            // 
            // borderCropBorderWidthLabel
            // 
            borderCropBorderWidthLabel.AutoSize = true;
            borderCropBorderWidthLabel.Location = new Point(8, 184);
            borderCropBorderWidthLabel.Name = "borderCropBorderWidthLabel";
            borderCropBorderWidthLabel.Size = new Size(80, 15);
            borderCropBorderWidthLabel.TabIndex = 3;
            borderCropBorderWidthLabel.Text = "Border Width:";
            // 
            // borderCropColorFuzzHscr
            // 
            borderCropColorFuzzHscr.Location = new Point(8, 160);
            borderCropColorFuzzHscr.Minimum = 1;
            borderCropColorFuzzHscr.Name = "borderCropColorFuzzHscr";
            borderCropColorFuzzHscr.Size = new Size(176, 17);
            borderCropColorFuzzHscr.TabIndex = 2;
            borderCropColorFuzzHscr.Value = 1;
            borderCropColorFuzzHscr.Scroll += borderCropColorFuzzHscr_Scroll;
            // 
            // borderCropColorFuzzLabel
            // 
            borderCropColorFuzzLabel.AutoSize = true;
            borderCropColorFuzzLabel.Location = new Point(8, 144);
            borderCropColorFuzzLabel.Name = "borderCropColorFuzzLabel";
            borderCropColorFuzzLabel.Size = new Size(65, 15);
            borderCropColorFuzzLabel.TabIndex = 1;
            borderCropColorFuzzLabel.Text = "Color Fuzz:";
            // 
            // borderCropInfoLabel
            // 
            borderCropInfoLabel.AutoSize = true;
            borderCropInfoLabel.Location = new Point(6, 6);
            borderCropInfoLabel.Name = "borderCropInfoLabel";
            borderCropInfoLabel.Size = new Size(180, 105);
            borderCropInfoLabel.TabIndex = 0;
            borderCropInfoLabel.Text = "Automatically crops edge space\r\nfrom the page.\r\n\r\nThe cropped image can have a\r\nsmall buffer around the detected\r\nborders, to prevent details from\r\nbeing cut off.\r\n";
            // 
            // lineRemovalTabPage
            // 
            lineRemovalTabPage.Controls.Add(lineRemovalRemoveLinesButton);
            lineRemovalTabPage.Controls.Add(lineRemovalMaxThicknessHscr);
            lineRemovalTabPage.Controls.Add(lineRemovalMaxThicknessLabel);
            lineRemovalTabPage.Controls.Add(lineRemovalMinLengthHscr);
            lineRemovalTabPage.Controls.Add(lineRemovalMinLengthLabel);
            lineRemovalTabPage.Controls.Add(lineRemovalInfoLabel);
            lineRemovalTabPage.Location = new Point(4, 84);
            lineRemovalTabPage.Name = "lineRemovalTabPage";
            lineRemovalTabPage.Size = new Size(192, 288);
            lineRemovalTabPage.TabIndex = 1;
            lineRemovalTabPage.Text = "Line Removal";
            lineRemovalTabPage.UseVisualStyleBackColor = true;
            // 
            // lineRemovalRemoveLinesButton
            // 
            lineRemovalRemoveLinesButton.Location = new Point(8, 256);
            lineRemovalRemoveLinesButton.Name = "lineRemovalRemoveLinesButton";
            lineRemovalRemoveLinesButton.Size = new Size(176, 23);
            lineRemovalRemoveLinesButton.TabIndex = 5;
            lineRemovalRemoveLinesButton.Text = "Remove Lines";
            lineRemovalRemoveLinesButton.UseVisualStyleBackColor = true;
            lineRemovalRemoveLinesButton.Click += lineRemovalRemoveLinesButton_Click;
            // 
            // lineRemovalMaxThicknessHscr
            // 
            lineRemovalMaxThicknessHscr.Location = new Point(8, 160);
            lineRemovalMaxThicknessHscr.Maximum = 50;
            lineRemovalMaxThicknessHscr.Minimum = 1;
            lineRemovalMaxThicknessHscr.Name = "lineRemovalMaxThicknessHscr";
            lineRemovalMaxThicknessHscr.Size = new Size(176, 17);
            lineRemovalMaxThicknessHscr.TabIndex = 4;
            lineRemovalMaxThicknessHscr.Value = 1;
            lineRemovalMaxThicknessHscr.Scroll += lineRemovalMaxThicknessHscr_Scroll;
            // 
            // lineRemovalMaxThicknessLabel
            // 
            lineRemovalMaxThicknessLabel.AutoSize = true;
            lineRemovalMaxThicknessLabel.Location = new Point(8, 144);
            lineRemovalMaxThicknessLabel.Name = "lineRemovalMaxThicknessLabel";
            lineRemovalMaxThicknessLabel.Size = new Size(87, 15);
            lineRemovalMaxThicknessLabel.TabIndex = 3;
            lineRemovalMaxThicknessLabel.Text = "Max Thickness:";
            // 
            // lineRemovalMinLengthHscr
            // 
            lineRemovalMinLengthHscr.Location = new Point(8, 120);
            lineRemovalMinLengthHscr.Maximum = 250;
            lineRemovalMinLengthHscr.Minimum = 25;
            lineRemovalMinLengthHscr.Name = "lineRemovalMinLengthHscr";
            lineRemovalMinLengthHscr.Size = new Size(176, 17);
            lineRemovalMinLengthHscr.TabIndex = 2;
            lineRemovalMinLengthHscr.Value = 50;
            lineRemovalMinLengthHscr.Scroll += lineRemovalMinLengthHscr_Scroll;
            // 
            // lineRemovalMinLengthLabel
            // 
            lineRemovalMinLengthLabel.AutoSize = true;
            lineRemovalMinLengthLabel.Location = new Point(8, 104);
            lineRemovalMinLengthLabel.Name = "lineRemovalMinLengthLabel";
            lineRemovalMinLengthLabel.Size = new Size(71, 15);
            lineRemovalMinLengthLabel.TabIndex = 1;
            lineRemovalMinLengthLabel.Text = "Min Length:";
            // 
            // lineRemovalInfoLabel
            // 
            lineRemovalInfoLabel.AutoSize = true;
            lineRemovalInfoLabel.Location = new Point(6, 6);
            lineRemovalInfoLabel.Name = "lineRemovalInfoLabel";
            lineRemovalInfoLabel.Size = new Size(185, 30);
            lineRemovalInfoLabel.TabIndex = 0;
            lineRemovalInfoLabel.Text = "Automatically removes lines from\r\nthe page.";
            // 
            // deskewTabPage
            // 
            deskewTabPage.Controls.Add(deskewDeskewButton);
            deskewTabPage.Controls.Add(deskewThresholdHscr);
            deskewTabPage.Controls.Add(deskewThresholdLabel);
            deskewTabPage.Controls.Add(deskewInfoLabel);
            deskewTabPage.Location = new Point(4, 84);
            deskewTabPage.Name = "deskewTabPage";
            deskewTabPage.Size = new Size(192, 288);
            deskewTabPage.TabIndex = 2;
            deskewTabPage.Text = "Deskew";
            deskewTabPage.UseVisualStyleBackColor = true;
            // 
            // deskewDeskewButton
            // 
            deskewDeskewButton.Location = new Point(8, 256);
            deskewDeskewButton.Name = "deskewDeskewButton";
            deskewDeskewButton.Size = new Size(176, 23);
            deskewDeskewButton.TabIndex = 3;
            deskewDeskewButton.Text = "Deskew";
            deskewDeskewButton.UseVisualStyleBackColor = true;
            deskewDeskewButton.Click += deskewDeskewButton_Click;
            // 
            // deskewThresholdHscr
            // 
            deskewThresholdHscr.Location = new Point(8, 136);
            deskewThresholdHscr.Minimum = 1;
            deskewThresholdHscr.Name = "deskewThresholdHscr";
            deskewThresholdHscr.Size = new Size(176, 17);
            deskewThresholdHscr.TabIndex = 2;
            deskewThresholdHscr.Value = 40;
            deskewThresholdHscr.Scroll += deskewThresholdHscr_Scroll;
            // 
            // deskewThresholdLabel
            // 
            deskewThresholdLabel.AutoSize = true;
            deskewThresholdLabel.Location = new Point(8, 120);
            deskewThresholdLabel.Name = "deskewThresholdLabel";
            deskewThresholdLabel.Size = new Size(63, 15);
            deskewThresholdLabel.TabIndex = 1;
            deskewThresholdLabel.Text = "Threshold:";
            // 
            // deskewInfoLabel
            // 
            deskewInfoLabel.AutoSize = true;
            deskewInfoLabel.Location = new Point(6, 6);
            deskewInfoLabel.Name = "deskewInfoLabel";
            deskewInfoLabel.Size = new Size(186, 30);
            deskewInfoLabel.TabIndex = 0;
            deskewInfoLabel.Text = "Automatically adjusts the rotation\r\nof the page to remove skew.";
            // 
            // shearTabPage
            // 
            shearTabPage.Controls.Add(shearTypeComboBox);
            shearTabPage.Controls.Add(shearTypeLabel);
            shearTabPage.Controls.Add(shearShearButton);
            shearTabPage.Controls.Add(shearAngleHscr);
            shearTabPage.Controls.Add(shearAngleLabel);
            shearTabPage.Controls.Add(shearInfoLabel);
            shearTabPage.Location = new Point(4, 84);
            shearTabPage.Name = "shearTabPage";
            shearTabPage.Size = new Size(192, 288);
            shearTabPage.TabIndex = 3;
            shearTabPage.Text = "Shear";
            shearTabPage.UseVisualStyleBackColor = true;
            // 
            // shearTypeComboBox
            // 
            shearTypeComboBox.FormattingEnabled = true;
            shearTypeComboBox.Items.AddRange(new object[] { "Vertical", "Horizontal" });
            shearTypeComboBox.Location = new Point(8, 166);
            shearTypeComboBox.Name = "shearTypeComboBox";
            shearTypeComboBox.Size = new Size(176, 23);
            shearTypeComboBox.TabIndex = 4;
            // 
            // shearTypeLabel
            // 
            shearTypeLabel.AutoSize = true;
            shearTypeLabel.Location = new Point(8, 150);
            shearTypeLabel.Name = "shearTypeLabel";
            shearTypeLabel.Size = new Size(35, 15);
            shearTypeLabel.TabIndex = 3;
            shearTypeLabel.Text = "Type:";
            // 
            // shearShearButton
            // 
            shearShearButton.Location = new Point(8, 256);
            shearShearButton.Name = "shearShearButton";
            shearShearButton.Size = new Size(176, 23);
            shearShearButton.TabIndex = 5;
            shearShearButton.Text = "Shear";
            shearShearButton.UseVisualStyleBackColor = true;
            shearShearButton.Click += shearShearButton_Click;
            // 
            // shearAngleHscr
            // 
            shearAngleHscr.Location = new Point(8, 128);
            shearAngleHscr.Minimum = -100;
            shearAngleHscr.Name = "shearAngleHscr";
            shearAngleHscr.Size = new Size(176, 17);
            shearAngleHscr.TabIndex = 2;
            shearAngleHscr.Scroll += shearAngleHscr_Scroll;
            // 
            // shearAngleLabel
            // 
            shearAngleLabel.AutoSize = true;
            shearAngleLabel.Location = new Point(8, 112);
            shearAngleLabel.Name = "shearAngleLabel";
            shearAngleLabel.Size = new Size(41, 15);
            shearAngleLabel.TabIndex = 1;
            shearAngleLabel.Text = "Angle:";
            // 
            // shearInfoLabel
            // 
            shearInfoLabel.AutoSize = true;
            shearInfoLabel.Location = new Point(6, 6);
            shearInfoLabel.Name = "shearInfoLabel";
            shearInfoLabel.Size = new Size(186, 45);
            shearInfoLabel.TabIndex = 0;
            shearInfoLabel.Text = "Automatically adjusts the rotation\r\nof the body of the page (the page\r\ntext).";
            // 
            // erodeTabPage
            // 
            erodeTabPage.Controls.Add(erodeDirectionComboBox);
            erodeTabPage.Controls.Add(erodeDirectionLabel);
            erodeTabPage.Controls.Add(erodeErodeButton);
            erodeTabPage.Controls.Add(erodeAmountHscr);
            erodeTabPage.Controls.Add(erodeAmountLabel);
            erodeTabPage.Controls.Add(erodeInfoLabel);
            erodeTabPage.Location = new Point(4, 84);
            erodeTabPage.Name = "erodeTabPage";
            erodeTabPage.Size = new Size(192, 288);
            erodeTabPage.TabIndex = 4;
            erodeTabPage.Text = "Erode";
            erodeTabPage.UseVisualStyleBackColor = true;
            // 
            // erodeDirectionComboBox
            // 
            erodeDirectionComboBox.FormattingEnabled = true;
            erodeDirectionComboBox.Items.AddRange(new object[] { "All", "Left", "Right", "Up", "Down", "Left Up", "Left Down", "Right Up", "Right Down", "Left Up Both", "Left Down Both", "Right Up Both", "Right Down Both" });
            erodeDirectionComboBox.Location = new Point(8, 166);
            erodeDirectionComboBox.Name = "erodeDirectionComboBox";
            erodeDirectionComboBox.Size = new Size(176, 23);
            erodeDirectionComboBox.TabIndex = 4;
            // 
            // erodeDirectionLabel
            // 
            erodeDirectionLabel.AutoSize = true;
            erodeDirectionLabel.Location = new Point(8, 150);
            erodeDirectionLabel.Name = "erodeDirectionLabel";
            erodeDirectionLabel.Size = new Size(58, 15);
            erodeDirectionLabel.TabIndex = 3;
            erodeDirectionLabel.Text = "Direction:";
            // 
            // erodeErodeButton
            // 
            erodeErodeButton.Location = new Point(8, 256);
            erodeErodeButton.Name = "erodeErodeButton";
            erodeErodeButton.Size = new Size(176, 23);
            erodeErodeButton.TabIndex = 5;
            erodeErodeButton.Text = "Erode";
            erodeErodeButton.UseVisualStyleBackColor = true;
            erodeErodeButton.Click += erodeErodeButton_Click;
            // 
            // erodeAmountHscr
            // 
            erodeAmountHscr.Location = new Point(8, 128);
            erodeAmountHscr.Maximum = 500;
            erodeAmountHscr.Minimum = 1;
            erodeAmountHscr.Name = "erodeAmountHscr";
            erodeAmountHscr.Size = new Size(176, 17);
            erodeAmountHscr.TabIndex = 2;
            erodeAmountHscr.Value = 1;
            erodeAmountHscr.Scroll += erodeAmountHscr_Scroll;
            // 
            // erodeAmountLabel
            // 
            erodeAmountLabel.AutoSize = true;
            erodeAmountLabel.Location = new Point(8, 112);
            erodeAmountLabel.Name = "erodeAmountLabel";
            erodeAmountLabel.Size = new Size(54, 15);
            erodeAmountLabel.TabIndex = 1;
            erodeAmountLabel.Text = "Amount:";
            // 
            // erodeInfoLabel
            // 
            erodeInfoLabel.AutoSize = true;
            erodeInfoLabel.Location = new Point(6, 6);
            erodeInfoLabel.Name = "erodeInfoLabel";
            erodeInfoLabel.Size = new Size(185, 45);
            erodeInfoLabel.TabIndex = 0;
            erodeInfoLabel.Text = "Automatically reduces/erases\r\nprotrusions from black letters and\r\nlines.";
            // 
            // dilateTabPage
            // 
            dilateTabPage.Controls.Add(dilateDirectionComboBox);
            dilateTabPage.Controls.Add(dilateDirectionLabel);
            dilateTabPage.Controls.Add(dilateDilateButton);
            dilateTabPage.Controls.Add(dilateAmountHscr);
            dilateTabPage.Controls.Add(dilateAmountLabel);
            dilateTabPage.Controls.Add(dilateInfoLabel);
            dilateTabPage.Location = new Point(4, 84);
            dilateTabPage.Name = "dilateTabPage";
            dilateTabPage.Size = new Size(192, 288);
            dilateTabPage.TabIndex = 5;
            dilateTabPage.Text = "Dilate";
            dilateTabPage.UseVisualStyleBackColor = true;
            // 
            // dilateDirectionComboBox
            // 
            dilateDirectionComboBox.FormattingEnabled = true;
            dilateDirectionComboBox.Items.AddRange(new object[] { "All", "Left", "Right", "Up", "Down", "Left Up", "Left Down", "Right Up", "Right Down", "Left Up Both", "Left Down Both", "Right Up Both", "Right Down Both" });
            dilateDirectionComboBox.Location = new Point(8, 158);
            dilateDirectionComboBox.Name = "dilateDirectionComboBox";
            dilateDirectionComboBox.Size = new Size(176, 23);
            dilateDirectionComboBox.TabIndex = 4;
            // 
            // dilateDirectionLabel
            // 
            dilateDirectionLabel.AutoSize = true;
            dilateDirectionLabel.Location = new Point(8, 142);
            dilateDirectionLabel.Name = "dilateDirectionLabel";
            dilateDirectionLabel.Size = new Size(58, 15);
            dilateDirectionLabel.TabIndex = 3;
            dilateDirectionLabel.Text = "Direction:";
            // 
            // dilateDilateButton
            // 
            dilateDilateButton.Location = new Point(8, 256);
            dilateDilateButton.Name = "dilateDilateButton";
            dilateDilateButton.Size = new Size(176, 23);
            dilateDilateButton.TabIndex = 5;
            dilateDilateButton.Text = "Dilate";
            dilateDilateButton.UseVisualStyleBackColor = true;
            dilateDilateButton.Click += dilateDilateButton_Click;
            // 
            // dilateAmountHscr
            // 
            dilateAmountHscr.Location = new Point(8, 120);
            dilateAmountHscr.Maximum = 500;
            dilateAmountHscr.Minimum = 1;
            dilateAmountHscr.Name = "dilateAmountHscr";
            dilateAmountHscr.Size = new Size(176, 17);
            dilateAmountHscr.TabIndex = 2;
            dilateAmountHscr.Value = 1;
            dilateAmountHscr.Scroll += dilateAmountHscr_Scroll;
            // 
            // dilateAmountLabel
            // 
            dilateAmountLabel.AutoSize = true;
            dilateAmountLabel.Location = new Point(8, 104);
            dilateAmountLabel.Name = "dilateAmountLabel";
            dilateAmountLabel.Size = new Size(54, 15);
            dilateAmountLabel.TabIndex = 1;
            dilateAmountLabel.Text = "Amount:";
            // 
            // dilateInfoLabel
            // 
            dilateInfoLabel.AutoSize = true;
            dilateInfoLabel.Location = new Point(6, 6);
            dilateInfoLabel.Name = "dilateInfoLabel";
            dilateInfoLabel.Size = new Size(171, 30);
            dilateInfoLabel.TabIndex = 0;
            dilateInfoLabel.Text = "Automatically enhances/fills in\r\ndivots in black letters and lines.";
            // 
            // blobRemovalTabPage
            // 
            blobRemovalTabPage.Controls.Add(blobRemovalRemoveBlobsButton);
            blobRemovalTabPage.Controls.Add(blobRemovalBlobSizeHscr);
            blobRemovalTabPage.Controls.Add(blobRemovalBlobSizeLabel);
            blobRemovalTabPage.Controls.Add(blobRemovalThresholdHscr);
            blobRemovalTabPage.Controls.Add(blobRemovalThresholdLabel);
            blobRemovalTabPage.Controls.Add(blobRemovalInfoLabel);
            blobRemovalTabPage.Location = new Point(4, 84);
            blobRemovalTabPage.Name = "blobRemovalTabPage";
            blobRemovalTabPage.Size = new Size(192, 288);
            blobRemovalTabPage.TabIndex = 6;
            blobRemovalTabPage.Text = "Blob Removal";
            blobRemovalTabPage.UseVisualStyleBackColor = true;
            // 
            // blobRemovalRemoveBlobsButton
            // 
            blobRemovalRemoveBlobsButton.Location = new Point(8, 256);
            blobRemovalRemoveBlobsButton.Name = "blobRemovalRemoveBlobsButton";
            blobRemovalRemoveBlobsButton.Size = new Size(176, 23);
            blobRemovalRemoveBlobsButton.TabIndex = 5;
            blobRemovalRemoveBlobsButton.Text = "Remove Blobs";
            blobRemovalRemoveBlobsButton.UseVisualStyleBackColor = true;
            blobRemovalRemoveBlobsButton.Click += blobRemovalRemoveBlobsButton_Click;
            // 
            // blobRemovalBlobSizeHscr
            // 
            blobRemovalBlobSizeHscr.Location = new Point(8, 162);
            blobRemovalBlobSizeHscr.Maximum = 600;
            blobRemovalBlobSizeHscr.Minimum = 1;
            blobRemovalBlobSizeHscr.Name = "blobRemovalBlobSizeHscr";
            blobRemovalBlobSizeHscr.Size = new Size(176, 17);
            blobRemovalBlobSizeHscr.TabIndex = 4;
            blobRemovalBlobSizeHscr.Value = 10;
            blobRemovalBlobSizeHscr.Scroll += blobRemovalBlobSizeHscr_Scroll;
            // 
            // blobRemovalBlobSizeLabel
            // 
            blobRemovalBlobSizeLabel.AutoSize = true;
            blobRemovalBlobSizeLabel.Location = new Point(8, 146);
            blobRemovalBlobSizeLabel.Name = "blobRemovalBlobSizeLabel";
            blobRemovalBlobSizeLabel.Size = new Size(57, 15);
            blobRemovalBlobSizeLabel.TabIndex = 3;
            blobRemovalBlobSizeLabel.Text = "Blob Size:";
            // 
            // blobRemovalThresholdHscr
            // 
            blobRemovalThresholdHscr.Location = new Point(8, 122);
            blobRemovalThresholdHscr.Minimum = 1;
            blobRemovalThresholdHscr.Name = "blobRemovalThresholdHscr";
            blobRemovalThresholdHscr.Size = new Size(176, 17);
            blobRemovalThresholdHscr.TabIndex = 2;
            blobRemovalThresholdHscr.Value = 50;
            blobRemovalThresholdHscr.Scroll += blobRemovalThresholdHscr_Scroll;
            // 
            // blobRemovalThresholdLabel
            // 
            blobRemovalThresholdLabel.AutoSize = true;
            blobRemovalThresholdLabel.Location = new Point(8, 106);
            blobRemovalThresholdLabel.Name = "blobRemovalThresholdLabel";
            blobRemovalThresholdLabel.Size = new Size(63, 15);
            blobRemovalThresholdLabel.TabIndex = 1;
            blobRemovalThresholdLabel.Text = "Threshold:";
            // 
            // blobRemovalInfoLabel
            // 
            blobRemovalInfoLabel.AutoSize = true;
            blobRemovalInfoLabel.Location = new Point(6, 6);
            blobRemovalInfoLabel.Name = "blobRemovalInfoLabel";
            blobRemovalInfoLabel.Size = new Size(178, 30);
            blobRemovalInfoLabel.TabIndex = 0;
            blobRemovalInfoLabel.Text = "Automatically removes black\r\nspecks and blobs from the page.";
            // 
            // zoomSmoothTabPage
            // 
            zoomSmoothTabPage.Controls.Add(zoomSmoothZoomSmoothButton);
            zoomSmoothTabPage.Controls.Add(zoomSmoothPercentageHscr);
            zoomSmoothTabPage.Controls.Add(zoomSmoothPercentageLabel);
            zoomSmoothTabPage.Controls.Add(zoomSmoothInfoLabel);
            zoomSmoothTabPage.Location = new Point(4, 84);
            zoomSmoothTabPage.Name = "zoomSmoothTabPage";
            zoomSmoothTabPage.Size = new Size(192, 288);
            zoomSmoothTabPage.TabIndex = 7;
            zoomSmoothTabPage.Text = "Zoom Smooth";
            zoomSmoothTabPage.UseVisualStyleBackColor = true;
            // 
            // zoomSmoothZoomSmoothButton
            // 
            zoomSmoothZoomSmoothButton.Location = new Point(8, 256);
            zoomSmoothZoomSmoothButton.Name = "zoomSmoothZoomSmoothButton";
            zoomSmoothZoomSmoothButton.Size = new Size(176, 23);
            zoomSmoothZoomSmoothButton.TabIndex = 3;
            zoomSmoothZoomSmoothButton.Text = "Zoom Smooth";
            zoomSmoothZoomSmoothButton.UseVisualStyleBackColor = true;
            zoomSmoothZoomSmoothButton.Click += zoomSmoothZoomSmoothButton_Click;
            // 
            // zoomSmoothPercentageHscr
            // 
            zoomSmoothPercentageHscr.LargeChange = 100;
            zoomSmoothPercentageHscr.Location = new Point(8, 152);
            zoomSmoothPercentageHscr.Maximum = 500;
            zoomSmoothPercentageHscr.Minimum = 200;
            zoomSmoothPercentageHscr.Name = "zoomSmoothPercentageHscr";
            zoomSmoothPercentageHscr.Size = new Size(176, 17);
            zoomSmoothPercentageHscr.SmallChange = 100;
            zoomSmoothPercentageHscr.TabIndex = 2;
            zoomSmoothPercentageHscr.Value = 200;
            zoomSmoothPercentageHscr.Scroll += zoomSmoothPercentageHscr_Scroll;
            // 
            // zoomSmoothPercentageLabel
            // 
            zoomSmoothPercentageLabel.AutoSize = true;
            zoomSmoothPercentageLabel.Location = new Point(8, 136);
            zoomSmoothPercentageLabel.Name = "zoomSmoothPercentageLabel";
            zoomSmoothPercentageLabel.Size = new Size(69, 15);
            zoomSmoothPercentageLabel.TabIndex = 1;
            zoomSmoothPercentageLabel.Text = "Percentage:";
            // 
            // zoomSmoothInfoLabel
            // 
            zoomSmoothInfoLabel.AutoSize = true;
            zoomSmoothInfoLabel.Location = new Point(6, 6);
            zoomSmoothInfoLabel.Name = "zoomSmoothInfoLabel";
            zoomSmoothInfoLabel.Size = new Size(181, 75);
            zoomSmoothInfoLabel.TabIndex = 0;
            zoomSmoothInfoLabel.Text = "Automatically smooths letters\r\nand lines.\r\n\r\nThe effect may not be noticeable\r\non some documents.";
            // 
            // imageCleanupSaveResultButton
            // 
            imageCleanupSaveResultButton.Enabled = false;
            imageCleanupSaveResultButton.Location = new Point(8, 472);
            imageCleanupSaveResultButton.Name = "imageCleanupSaveResultButton";
            imageCleanupSaveResultButton.Size = new Size(200, 40);
            imageCleanupSaveResultButton.TabIndex = 4;
            imageCleanupSaveResultButton.Text = "Save image cleanup result";
            imageCleanupSaveResultButton.UseVisualStyleBackColor = true;
            imageCleanupSaveResultButton.Click += imageCleanupSaveResultButton_Click;
            // 
            // sendChangesButton
            // 
            sendChangesButton.Enabled = false;
            sendChangesButton.Location = new Point(8, 528);
            sendChangesButton.Name = "sendChangesButton";
            sendChangesButton.Size = new Size(200, 23);
            sendChangesButton.TabIndex = 6;
            sendChangesButton.Text = "Send back to web application";
            sendChangesButton.UseVisualStyleBackColor = true;
            sendChangesButton.Click += sendChangesButton_Click;
            // 
            // insertScanButton
            // 
            insertScanButton.Enabled = false;
            insertScanButton.Location = new Point(8, 416);
            insertScanButton.Name = "insertScanButton";
            insertScanButton.Size = new Size(200, 40);
            insertScanButton.TabIndex = 2;
            insertScanButton.Text = "Insert Scan";
            insertScanButton.UseVisualStyleBackColor = true;
            insertScanButton.Click += insertScanButton_Click;
            // 
            // horizontalDividerLabel1
            // 
            horizontalDividerLabel1.BorderStyle = BorderStyle.Fixed3D;
            horizontalDividerLabel1.Location = new Point(8, 464);
            horizontalDividerLabel1.Name = "horizontalDividerLabel1";
            horizontalDividerLabel1.Size = new Size(200, 2);
            horizontalDividerLabel1.TabIndex = 3;
            // 
            // horizontalDividerLabel2
            // 
            horizontalDividerLabel2.BorderStyle = BorderStyle.Fixed3D;
            horizontalDividerLabel2.Location = new Point(8, 520);
            horizontalDividerLabel2.Name = "horizontalDividerLabel2";
            horizontalDividerLabel2.Size = new Size(200, 2);
            horizontalDividerLabel2.TabIndex = 5;
            // 
            // destroyChangesButton
            // 
            destroyChangesButton.Enabled = false;
            destroyChangesButton.Location = new Point(8, 552);
            destroyChangesButton.Name = "destroyChangesButton";
            destroyChangesButton.Size = new Size(200, 23);
            destroyChangesButton.TabIndex = 7;
            destroyChangesButton.Text = "Destroy changes";
            destroyChangesButton.UseVisualStyleBackColor = true;
            destroyChangesButton.Click += destroyChangesButton_Click;
            // 
            // previewBeforeLabel
            // 
            previewBeforeLabel.AutoSize = true;
            previewBeforeLabel.Location = new Point(216, 32);
            previewBeforeLabel.Name = "previewBeforeLabel";
            previewBeforeLabel.Size = new Size(124, 15);
            previewBeforeLabel.TabIndex = 8;
            previewBeforeLabel.Text = "Before (Scan Preview):";
            // 
            // previewBeforePictureBox
            // 
            previewBeforePictureBox.BorderStyle = BorderStyle.FixedSingle;
            previewBeforePictureBox.Location = new Point(216, 48);
            previewBeforePictureBox.Name = "previewBeforePictureBox";
            previewBeforePictureBox.Size = new Size(384, 496);
            previewBeforePictureBox.TabIndex = 9;
            previewBeforePictureBox.TabStop = false;
            // 
            // previewBeforePrevButton
            // 
            previewBeforePrevButton.Enabled = false;
            previewBeforePrevButton.Location = new Point(216, 552);
            previewBeforePrevButton.Name = "previewBeforePrevButton";
            previewBeforePrevButton.Size = new Size(75, 23);
            previewBeforePrevButton.TabIndex = 10;
            previewBeforePrevButton.Text = "< Prev";
            previewBeforePrevButton.UseVisualStyleBackColor = true;
            previewBeforePrevButton.Click += previewBeforePrevButton_Click;
            // 
            // previewBeforeRotateLeftButton
            // 
            previewBeforeRotateLeftButton.Enabled = false;
            previewBeforeRotateLeftButton.Location = new Point(320, 552);
            previewBeforeRotateLeftButton.Name = "previewBeforeRotateLeftButton";
            previewBeforeRotateLeftButton.Size = new Size(57, 23);
            previewBeforeRotateLeftButton.TabIndex = 11;
            previewBeforeRotateLeftButton.Text = "↶ Left";
            previewBeforeRotateLeftButton.UseVisualStyleBackColor = true;
            previewBeforeRotateLeftButton.Click += previewBeforeRotateLeftButton_Click;
            // 
            // previewBeforeDeleteButton
            // 
            previewBeforeDeleteButton.Enabled = false;
            previewBeforeDeleteButton.Location = new Point(380, 552);
            previewBeforeDeleteButton.Name = "previewBeforeDeleteButton";
            previewBeforeDeleteButton.Size = new Size(57, 23);
            previewBeforeDeleteButton.TabIndex = 12;
            previewBeforeDeleteButton.Text = "🗑 Del";
            previewBeforeDeleteButton.UseVisualStyleBackColor = true;
            previewBeforeDeleteButton.Click += previewBeforeDeleteButton_Click;
            // 
            // previewBeforeRotateRightButton
            // 
            previewBeforeRotateRightButton.Enabled = false;
            previewBeforeRotateRightButton.Location = new Point(440, 552);
            previewBeforeRotateRightButton.Name = "previewBeforeRotateRightButton";
            previewBeforeRotateRightButton.Size = new Size(57, 23);
            previewBeforeRotateRightButton.TabIndex = 13;
            previewBeforeRotateRightButton.Text = "Right ↷";
            previewBeforeRotateRightButton.UseVisualStyleBackColor = true;
            previewBeforeRotateRightButton.Click += previewBeforeRotateRightButton_Click;
            // 
            // previewBeforeNextButton
            // 
            previewBeforeNextButton.Enabled = false;
            previewBeforeNextButton.Location = new Point(524, 552);
            previewBeforeNextButton.Name = "previewBeforeNextButton";
            previewBeforeNextButton.Size = new Size(75, 23);
            previewBeforeNextButton.TabIndex = 14;
            previewBeforeNextButton.Text = "Next >";
            previewBeforeNextButton.UseVisualStyleBackColor = true;
            previewBeforeNextButton.Click += previewBeforeNextButton_Click;
            // 
            // previewBeforeCurrentPageLabel
            // 
            previewBeforeCurrentPageLabel.AutoSize = true;
            previewBeforeCurrentPageLabel.Location = new Point(500, 32);
            previewBeforeCurrentPageLabel.Name = "previewBeforeCurrentPageLabel";
            previewBeforeCurrentPageLabel.RightToLeft = RightToLeft.Yes;
            previewBeforeCurrentPageLabel.Size = new Size(99, 15);
            previewBeforeCurrentPageLabel.TabIndex = 9;
            previewBeforeCurrentPageLabel.Text = "Current Page: 0/0";
            // 
            // previewAfterLabel
            // 
            previewAfterLabel.AutoSize = true;
            previewAfterLabel.Location = new Point(616, 32);
            previewAfterLabel.Name = "previewAfterLabel";
            previewAfterLabel.Size = new Size(171, 15);
            previewAfterLabel.TabIndex = 15;
            previewAfterLabel.Text = "After (Image Cleanup Preview):";
            // 
            // previewAfterPictureBox
            // 
            previewAfterPictureBox.BorderStyle = BorderStyle.FixedSingle;
            previewAfterPictureBox.Location = new Point(616, 48);
            previewAfterPictureBox.Name = "previewAfterPictureBox";
            previewAfterPictureBox.Size = new Size(384, 496);
            previewAfterPictureBox.TabIndex = 16;
            previewAfterPictureBox.TabStop = false;
            // 
            // bottomStatusStrip
            // 
            bottomStatusStrip.Items.AddRange(new ToolStripItem[] { connectionStatusLabel, versionNumberLabel });
            bottomStatusStrip.Location = new Point(0, 583);
            bottomStatusStrip.Name = "bottomStatusStrip";
            bottomStatusStrip.Size = new Size(1008, 22);
            bottomStatusStrip.SizingGrip = false;
            bottomStatusStrip.TabIndex = 17;
            bottomStatusStrip.Text = "bottomStatusStrip";
            // 
            // connectionStatusLabel
            // 
            connectionStatusLabel.Name = "connectionStatusLabel";
            connectionStatusLabel.Size = new Size(945, 17);
            connectionStatusLabel.Spring = true;
            connectionStatusLabel.Text = "Web Socket Status: Disconnected";
            connectionStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // versionNumberLabel
            // 
            versionNumberLabel.Name = "versionNumberLabel";
            versionNumberLabel.Size = new Size(48, 17);
            versionNumberLabel.Text = "Version:";
            // 
            // MainWindow
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(1008, 605);
            Controls.Add(bottomStatusStrip);
            Controls.Add(previewAfterPictureBox);
            Controls.Add(previewAfterLabel);
            Controls.Add(previewBeforeCurrentPageLabel);
            Controls.Add(previewBeforeNextButton);
            Controls.Add(previewBeforeRotateRightButton);
            Controls.Add(previewBeforeDeleteButton);
            Controls.Add(previewBeforeRotateLeftButton);
            Controls.Add(previewBeforePrevButton);
            Controls.Add(previewBeforePictureBox);
            Controls.Add(previewBeforeLabel);
            Controls.Add(destroyChangesButton);
            Controls.Add(horizontalDividerLabel2);
            Controls.Add(horizontalDividerLabel1);
            Controls.Add(insertScanButton);
            Controls.Add(sendChangesButton);
            Controls.Add(imageCleanupSaveResultButton);
            Controls.Add(imageCleanupOperationsTabControl);
            Controls.Add(topMenuStrip);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = topMenuStrip;
            MaximizeBox = false;
            Name = "MainWindow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VELLEVIO Companion";
            Load += MainWindow_Load;
            FormClosing += MainWindow_FormClosing;
            topMenuStrip.ResumeLayout(false);
            topMenuStrip.PerformLayout();
            imageCleanupOperationsTabControl.ResumeLayout(false);
            borderCropTabPage.ResumeLayout(false);
            borderCropTabPage.PerformLayout();
            lineRemovalTabPage.ResumeLayout(false);
            lineRemovalTabPage.PerformLayout();
            deskewTabPage.ResumeLayout(false);
            deskewTabPage.PerformLayout();
            shearTabPage.ResumeLayout(false);
            shearTabPage.PerformLayout();
            erodeTabPage.ResumeLayout(false);
            erodeTabPage.PerformLayout();
            dilateTabPage.ResumeLayout(false);
            dilateTabPage.PerformLayout();
            blobRemovalTabPage.ResumeLayout(false);
            blobRemovalTabPage.PerformLayout();
            zoomSmoothTabPage.ResumeLayout(false);
            zoomSmoothTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)previewBeforePictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)previewAfterPictureBox).EndInit();
            bottomStatusStrip.ResumeLayout(false);
            bottomStatusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
