namespace FM32XXConfigurator
{
    partial class MainForm
    {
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mainToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mainToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.readProfileToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.profile0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profile1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendProfile1ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.loadProfileFromFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveProfileToFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.loadDefaultProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.getImeiToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.resetDeviceToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.actualProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.getGlobalParametersToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.getFirmwareToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.sendFileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.navigationListBox = new System.Windows.Forms.ListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadProfileFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProfileToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadDefaultProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readProfileFromFlashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileNo0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileNo1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProfile1ToFlashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getIMEINumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getActualProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileInfoPanelUserControl = new FM32XXConfigurator.Configuration.ProfileInfoPanelUserControl();
            this.mainStatusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripProgressBar,
            this.mainToolStripStatusLabel});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 431);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mainStatusStrip.Size = new System.Drawing.Size(832, 22);
            this.mainStatusStrip.TabIndex = 0;
            this.mainStatusStrip.Text = "statusStrip1";
            // 
            // mainToolStripProgressBar
            // 
            this.mainToolStripProgressBar.Enabled = false;
            this.mainToolStripProgressBar.MarqueeAnimationSpeed = 50;
            this.mainToolStripProgressBar.Name = "mainToolStripProgressBar";
            this.mainToolStripProgressBar.Size = new System.Drawing.Size(300, 16);
            // 
            // mainToolStripStatusLabel
            // 
            this.mainToolStripStatusLabel.Name = "mainToolStripStatusLabel";
            this.mainToolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readProfileToolStripDropDownButton,
            this.sendProfile1ToolStripButton,
            this.toolStripSeparator3,
            this.loadProfileFromFileToolStripButton,
            this.saveProfileToFileToolStripButton,
            this.loadDefaultProfileToolStripButton,
            this.toolStripSeparator1,
            this.getImeiToolStripButton,
            this.toolStripSeparator4,
            this.resetDeviceToolStripButton,
            this.toolStripSeparator5,
            this.actualProfileToolStripButton,
            this.toolStripSeparator6,
            this.getGlobalParametersToolStripButton,
            this.toolStripSeparator7,
            this.getFirmwareToolStripButton,
            this.toolStripSeparator8,
            this.sendFileToolStripButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mainToolStrip.Size = new System.Drawing.Size(832, 25);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // readProfileToolStripDropDownButton
            // 
            this.readProfileToolStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.readProfileToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profile0ToolStripMenuItem,
            this.profile1ToolStripMenuItem});
            this.readProfileToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("readProfileToolStripDropDownButton.Image")));
            this.readProfileToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.readProfileToolStripDropDownButton.Name = "readProfileToolStripDropDownButton";
            this.readProfileToolStripDropDownButton.Size = new System.Drawing.Size(98, 22);
            this.readProfileToolStripDropDownButton.Text = "Read from Flash";
            // 
            // profile0ToolStripMenuItem
            // 
            this.profile0ToolStripMenuItem.Name = "profile0ToolStripMenuItem";
            this.profile0ToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.profile0ToolStripMenuItem.Text = "Flash no. 0";
            this.profile0ToolStripMenuItem.Click += new System.EventHandler(this.profile0ToolStripMenuItem_Click);
            // 
            // profile1ToolStripMenuItem
            // 
            this.profile1ToolStripMenuItem.Name = "profile1ToolStripMenuItem";
            this.profile1ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.profile1ToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.profile1ToolStripMenuItem.Text = "Flash no. 1";
            this.profile1ToolStripMenuItem.Click += new System.EventHandler(this.profile1ToolStripMenuItem_Click);
            // 
            // sendProfile1ToolStripButton
            // 
            this.sendProfile1ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sendProfile1ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("sendProfile1ToolStripButton.Image")));
            this.sendProfile1ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendProfile1ToolStripButton.Name = "sendProfile1ToolStripButton";
            this.sendProfile1ToolStripButton.Size = new System.Drawing.Size(76, 22);
            this.sendProfile1ToolStripButton.Text = "Save to Flash";
            this.sendProfile1ToolStripButton.Click += new System.EventHandler(this.sendProfile1ToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // loadProfileFromFileToolStripButton
            // 
            this.loadProfileFromFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.loadProfileFromFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("loadProfileFromFileToolStripButton.Image")));
            this.loadProfileFromFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loadProfileFromFileToolStripButton.Name = "loadProfileFromFileToolStripButton";
            this.loadProfileFromFileToolStripButton.Size = new System.Drawing.Size(90, 22);
            this.loadProfileFromFileToolStripButton.Text = "Load from File...";
            this.loadProfileFromFileToolStripButton.Click += new System.EventHandler(this.loadProfileFromFileToolStripButton_Click);
            // 
            // saveProfileToFileToolStripButton
            // 
            this.saveProfileToFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveProfileToFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveProfileToFileToolStripButton.Image")));
            this.saveProfileToFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveProfileToFileToolStripButton.Name = "saveProfileToFileToolStripButton";
            this.saveProfileToFileToolStripButton.Size = new System.Drawing.Size(79, 22);
            this.saveProfileToFileToolStripButton.Text = "Save to File...";
            this.saveProfileToFileToolStripButton.Click += new System.EventHandler(this.saveProfileToFileToolStripButton_Click);
            // 
            // loadDefaultProfileToolStripButton
            // 
            this.loadDefaultProfileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.loadDefaultProfileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("loadDefaultProfileToolStripButton.Image")));
            this.loadDefaultProfileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loadDefaultProfileToolStripButton.Name = "loadDefaultProfileToolStripButton";
            this.loadDefaultProfileToolStripButton.Size = new System.Drawing.Size(105, 22);
            this.loadDefaultProfileToolStripButton.Text = "Load Default Profile";
            this.loadDefaultProfileToolStripButton.Click += new System.EventHandler(this.loadDefaultProfileToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // getImeiToolStripButton
            // 
            this.getImeiToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.getImeiToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("getImeiToolStripButton.Image")));
            this.getImeiToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.getImeiToolStripButton.Name = "getImeiToolStripButton";
            this.getImeiToolStripButton.Size = new System.Drawing.Size(53, 22);
            this.getImeiToolStripButton.Text = "Get IMEI";
            this.getImeiToolStripButton.Click += new System.EventHandler(this.getImeiToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // resetDeviceToolStripButton
            // 
            this.resetDeviceToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.resetDeviceToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("resetDeviceToolStripButton.Image")));
            this.resetDeviceToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.resetDeviceToolStripButton.Name = "resetDeviceToolStripButton";
            this.resetDeviceToolStripButton.Size = new System.Drawing.Size(73, 22);
            this.resetDeviceToolStripButton.Text = "Reset device";
            this.resetDeviceToolStripButton.Click += new System.EventHandler(this.resetDeviceToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // actualProfileToolStripButton
            // 
            this.actualProfileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.actualProfileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("actualProfileToolStripButton.Image")));
            this.actualProfileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.actualProfileToolStripButton.Name = "actualProfileToolStripButton";
            this.actualProfileToolStripButton.Size = new System.Drawing.Size(93, 22);
            this.actualProfileToolStripButton.Text = "Get actual Profile";
            this.actualProfileToolStripButton.Visible = false;
            this.actualProfileToolStripButton.Click += new System.EventHandler(this.actualProfileToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator6.Visible = false;
            // 
            // getGlobalParametersToolStripButton
            // 
            this.getGlobalParametersToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.getGlobalParametersToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("getGlobalParametersToolStripButton.Image")));
            this.getGlobalParametersToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.getGlobalParametersToolStripButton.Name = "getGlobalParametersToolStripButton";
            this.getGlobalParametersToolStripButton.Size = new System.Drawing.Size(98, 22);
            this.getGlobalParametersToolStripButton.Text = "Global parameters";
            this.getGlobalParametersToolStripButton.Click += new System.EventHandler(this.getGlobalParametersToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // getFirmwareToolStripButton
            // 
            this.getFirmwareToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.getFirmwareToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("getFirmwareToolStripButton.Image")));
            this.getFirmwareToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.getFirmwareToolStripButton.Name = "getFirmwareToolStripButton";
            this.getFirmwareToolStripButton.Size = new System.Drawing.Size(109, 22);
            this.getFirmwareToolStripButton.Text = "Get firmvare version";
            this.getFirmwareToolStripButton.Click += new System.EventHandler(this.getFirmwareToolStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // sendFileToolStripButton
            // 
            this.sendFileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sendFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("sendFileToolStripButton.Image")));
            this.sendFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sendFileToolStripButton.Name = "sendFileToolStripButton";
            this.sendFileToolStripButton.Size = new System.Drawing.Size(55, 22);
            this.sendFileToolStripButton.Text = "Send file";
            this.sendFileToolStripButton.Click += new System.EventHandler(this.sendFileToolStripButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Location = new System.Drawing.Point(145, 83);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(687, 345);
            this.mainPanel.TabIndex = 3;
            // 
            // navigationListBox
            // 
            this.navigationListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.navigationListBox.FormattingEnabled = true;
            this.navigationListBox.Location = new System.Drawing.Point(1, 83);
            this.navigationListBox.Name = "navigationListBox";
            this.navigationListBox.Size = new System.Drawing.Size(138, 342);
            this.navigationListBox.TabIndex = 4;
            this.navigationListBox.SelectedIndexChanged += new System.EventHandler(this.navigationListBox_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.profileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(832, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadProfileFromFileToolStripMenuItem,
            this.saveProfileToFileToolStripMenuItem,
            this.loadDefaultProfileToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // loadProfileFromFileToolStripMenuItem
            // 
            this.loadProfileFromFileToolStripMenuItem.Name = "loadProfileFromFileToolStripMenuItem";
            this.loadProfileFromFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.loadProfileFromFileToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.loadProfileFromFileToolStripMenuItem.Text = "&Load Profile from File...";
            this.loadProfileFromFileToolStripMenuItem.Click += new System.EventHandler(this.loadProfileFromFileToolStripMenuItem_Click);
            // 
            // saveProfileToFileToolStripMenuItem
            // 
            this.saveProfileToFileToolStripMenuItem.Name = "saveProfileToFileToolStripMenuItem";
            this.saveProfileToFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveProfileToFileToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.saveProfileToFileToolStripMenuItem.Text = "&Save Profile to File...";
            this.saveProfileToFileToolStripMenuItem.Click += new System.EventHandler(this.saveProfileToFileToolStripMenuItem_Click);
            // 
            // loadDefaultProfileToolStripMenuItem
            // 
            this.loadDefaultProfileToolStripMenuItem.Name = "loadDefaultProfileToolStripMenuItem";
            this.loadDefaultProfileToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.loadDefaultProfileToolStripMenuItem.Text = "Load &Default Profile";
            this.loadDefaultProfileToolStripMenuItem.Click += new System.EventHandler(this.loadDefaultProfileToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(231, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // profileToolStripMenuItem
            // 
            this.profileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readProfileFromFlashToolStripMenuItem,
            this.saveProfile1ToFlashToolStripMenuItem,
            this.getIMEINumberToolStripMenuItem,
            this.resetDeviceToolStripMenuItem,
            this.getActualProfileToolStripMenuItem});
            this.profileToolStripMenuItem.Name = "profileToolStripMenuItem";
            this.profileToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.profileToolStripMenuItem.Text = "&Device";
            // 
            // readProfileFromFlashToolStripMenuItem
            // 
            this.readProfileFromFlashToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profileNo0ToolStripMenuItem,
            this.profileNo1ToolStripMenuItem1});
            this.readProfileFromFlashToolStripMenuItem.Name = "readProfileFromFlashToolStripMenuItem";
            this.readProfileFromFlashToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.readProfileFromFlashToolStripMenuItem.Text = "Read Profile from Flash";
            // 
            // profileNo0ToolStripMenuItem
            // 
            this.profileNo0ToolStripMenuItem.Name = "profileNo0ToolStripMenuItem";
            this.profileNo0ToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.profileNo0ToolStripMenuItem.Text = "Flash no. 0";
            this.profileNo0ToolStripMenuItem.Click += new System.EventHandler(this.profileNo1ToolStripMenuItem_Click);
            // 
            // profileNo1ToolStripMenuItem1
            // 
            this.profileNo1ToolStripMenuItem1.Name = "profileNo1ToolStripMenuItem1";
            this.profileNo1ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.profileNo1ToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.profileNo1ToolStripMenuItem1.Text = "Flash no. 1";
            this.profileNo1ToolStripMenuItem1.Click += new System.EventHandler(this.profileToolStripMenuItem1_Click);
            // 
            // saveProfile1ToFlashToolStripMenuItem
            // 
            this.saveProfile1ToFlashToolStripMenuItem.Name = "saveProfile1ToFlashToolStripMenuItem";
            this.saveProfile1ToFlashToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.saveProfile1ToFlashToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.saveProfile1ToFlashToolStripMenuItem.Text = "Save to Flash";
            this.saveProfile1ToFlashToolStripMenuItem.Click += new System.EventHandler(this.saveProfile1ToFlashToolStripMenuItem_Click);
            // 
            // getIMEINumberToolStripMenuItem
            // 
            this.getIMEINumberToolStripMenuItem.Name = "getIMEINumberToolStripMenuItem";
            this.getIMEINumberToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.getIMEINumberToolStripMenuItem.Text = "Get &IMEI number";
            this.getIMEINumberToolStripMenuItem.Click += new System.EventHandler(this.getIMEINumberToolStripMenuItem_Click);
            // 
            // resetDeviceToolStripMenuItem
            // 
            this.resetDeviceToolStripMenuItem.Name = "resetDeviceToolStripMenuItem";
            this.resetDeviceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.resetDeviceToolStripMenuItem.Text = "Reset device";
            this.resetDeviceToolStripMenuItem.Click += new System.EventHandler(this.resetDeviceToolStripMenuItem_Click);
            // 
            // getActualProfileToolStripMenuItem
            // 
            this.getActualProfileToolStripMenuItem.Name = "getActualProfileToolStripMenuItem";
            this.getActualProfileToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.getActualProfileToolStripMenuItem.Text = "Get actual Profile";
            this.getActualProfileToolStripMenuItem.Visible = false;
            this.getActualProfileToolStripMenuItem.Click += new System.EventHandler(this.getActualProfileToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            // 
            // profileInfoPanelUserControl
            // 
            this.profileInfoPanelUserControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.profileInfoPanelUserControl.Location = new System.Drawing.Point(0, 49);
            this.profileInfoPanelUserControl.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.profileInfoPanelUserControl.Name = "profileInfoPanelUserControl";
            this.profileInfoPanelUserControl.Profile = null;
            this.profileInfoPanelUserControl.Size = new System.Drawing.Size(832, 30);
            this.profileInfoPanelUserControl.Source = FM32XXConfigurator.Configuration.ProfileSourceType.NoSource;
            this.profileInfoPanelUserControl.TabIndex = 5;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 453);
            this.Controls.Add(this.navigationListBox);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.profileInfoPanelUserControl);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "MainForm";
            this.Text = "FM32XX Configurator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.ListBox navigationListBox;
        private System.Windows.Forms.ToolStripProgressBar mainToolStripProgressBar;
        private System.Windows.Forms.ToolStripDropDownButton readProfileToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem profile0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profile1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton loadProfileFromFileToolStripButton;
        private System.Windows.Forms.ToolStripButton saveProfileToFileToolStripButton;
        private System.Windows.Forms.ToolStripStatusLabel mainToolStripStatusLabel;
        private FM32XXConfigurator.Configuration.ProfileInfoPanelUserControl profileInfoPanelUserControl;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readProfileFromFlashToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileNo0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileNo1ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadProfileFromFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProfileToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton getImeiToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem getIMEINumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton resetDeviceToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem resetDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton actualProfileToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem getActualProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton getGlobalParametersToolStripButton;
        private System.Windows.Forms.ToolStripButton loadDefaultProfileToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem loadDefaultProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton sendProfile1ToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem saveProfile1ToFlashToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton getFirmwareToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton sendFileToolStripButton;
    }
}
