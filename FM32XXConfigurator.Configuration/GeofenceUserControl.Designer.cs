namespace FM32XXConfigurator.Configuration
{
    partial class GeofenceUserControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zoneTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.zoneComboBox = new System.Windows.Forms.ComboBox();
            this.frameTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.shapeLabel = new System.Windows.Forms.Label();
            this.shapeTypeComboBox = new System.Windows.Forms.ComboBox();
            this.priorityLabel = new System.Windows.Forms.Label();
            this.enterEventLabel = new System.Windows.Forms.Label();
            this.exitEventLabel = new System.Windows.Forms.Label();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.enterEventComboBox = new System.Windows.Forms.ComboBox();
            this.exitEventComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.frameBorderNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rectTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.x1TextBox = new System.Windows.Forms.TextBox();
            this.y1TextBox = new System.Windows.Forms.TextBox();
            this.x2TextBox = new System.Windows.Forms.TextBox();
            this.y2TextBox = new System.Windows.Forms.TextBox();
            this.circlTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.xTextBox = new System.Windows.Forms.TextBox();
            this.yTextBox = new System.Windows.Forms.TextBox();
            this.rTextBox = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureGeo = new System.Windows.Forms.TableLayoutPanel();
            this.mainGroupBox.SuspendLayout();
            this.zoneTableLayoutPanel.SuspendLayout();
            this.frameTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderNumericUpDown)).BeginInit();
            this.rectTableLayoutPanel.SuspendLayout();
            this.circlTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.pictureGeo);
            this.mainGroupBox.Controls.Add(this.circlTableLayoutPanel);
            this.mainGroupBox.Controls.Add(this.rectTableLayoutPanel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.frameTableLayoutPanel);
            this.mainGroupBox.Controls.Add(this.zoneTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.Text = "Geofence";
            // 
            // zoneTableLayoutPanel
            // 
            this.zoneTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.zoneTableLayoutPanel.ColumnCount = 2;
            this.zoneTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.zoneTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.zoneTableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.zoneTableLayoutPanel.Controls.Add(this.zoneComboBox, 1, 0);
            this.zoneTableLayoutPanel.Location = new System.Drawing.Point(6, 55);
            this.zoneTableLayoutPanel.Name = "zoneTableLayoutPanel";
            this.zoneTableLayoutPanel.RowCount = 1;
            this.zoneTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.zoneTableLayoutPanel.Size = new System.Drawing.Size(185, 30);
            this.zoneTableLayoutPanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Geofence zone:";
            // 
            // zoneComboBox
            // 
            this.zoneComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.zoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zoneComboBox.FormattingEnabled = true;
            this.zoneComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.zoneComboBox.Location = new System.Drawing.Point(96, 5);
            this.zoneComboBox.MaxDropDownItems = 20;
            this.zoneComboBox.Name = "zoneComboBox";
            this.zoneComboBox.Size = new System.Drawing.Size(78, 21);
            this.zoneComboBox.TabIndex = 2;
            this.zoneComboBox.SelectedIndexChanged += new System.EventHandler(this.zoneComboBox_SelectedIndexChanged);
            // 
            // frameTableLayoutPanel
            // 
            this.frameTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frameTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.frameTableLayoutPanel.ColumnCount = 2;
            this.frameTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.frameTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.frameTableLayoutPanel.Controls.Add(this.shapeLabel, 0, 0);
            this.frameTableLayoutPanel.Controls.Add(this.shapeTypeComboBox, 1, 0);
            this.frameTableLayoutPanel.Controls.Add(this.priorityLabel, 0, 1);
            this.frameTableLayoutPanel.Controls.Add(this.enterEventLabel, 0, 2);
            this.frameTableLayoutPanel.Controls.Add(this.exitEventLabel, 0, 3);
            this.frameTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 1);
            this.frameTableLayoutPanel.Controls.Add(this.enterEventComboBox, 1, 2);
            this.frameTableLayoutPanel.Controls.Add(this.exitEventComboBox, 1, 3);
            this.frameTableLayoutPanel.Location = new System.Drawing.Point(188, 55);
            this.frameTableLayoutPanel.Name = "frameTableLayoutPanel";
            this.frameTableLayoutPanel.RowCount = 4;
            this.frameTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.frameTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.frameTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.frameTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.frameTableLayoutPanel.Size = new System.Drawing.Size(293, 120);
            this.frameTableLayoutPanel.TabIndex = 3;
            // 
            // shapeLabel
            // 
            this.shapeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.shapeLabel.AutoSize = true;
            this.shapeLabel.Location = new System.Drawing.Point(5, 9);
            this.shapeLabel.Name = "shapeLabel";
            this.shapeLabel.Size = new System.Drawing.Size(41, 13);
            this.shapeLabel.TabIndex = 0;
            this.shapeLabel.Text = "Shape:";
            // 
            // shapeTypeComboBox
            // 
            this.shapeTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.shapeTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shapeTypeComboBox.FormattingEnabled = true;
            this.shapeTypeComboBox.Location = new System.Drawing.Point(78, 5);
            this.shapeTypeComboBox.Name = "shapeTypeComboBox";
            this.shapeTypeComboBox.Size = new System.Drawing.Size(195, 21);
            this.shapeTypeComboBox.TabIndex = 3;
            this.shapeTypeComboBox.SelectedValueChanged += new System.EventHandler(this.shapeTypeComboBox_SelectedValueChanged);
            // 
            // priorityLabel
            // 
            this.priorityLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.priorityLabel.AutoSize = true;
            this.priorityLabel.Location = new System.Drawing.Point(5, 38);
            this.priorityLabel.Name = "priorityLabel";
            this.priorityLabel.Size = new System.Drawing.Size(41, 13);
            this.priorityLabel.TabIndex = 4;
            this.priorityLabel.Text = "Priority:";
            // 
            // enterEventLabel
            // 
            this.enterEventLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.enterEventLabel.AutoSize = true;
            this.enterEventLabel.Location = new System.Drawing.Point(5, 67);
            this.enterEventLabel.Name = "enterEventLabel";
            this.enterEventLabel.Size = new System.Drawing.Size(65, 13);
            this.enterEventLabel.TabIndex = 5;
            this.enterEventLabel.Text = "Enter event:";
            // 
            // exitEventLabel
            // 
            this.exitEventLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.exitEventLabel.AutoSize = true;
            this.exitEventLabel.Location = new System.Drawing.Point(5, 97);
            this.exitEventLabel.Name = "exitEventLabel";
            this.exitEventLabel.Size = new System.Drawing.Size(57, 13);
            this.exitEventLabel.TabIndex = 6;
            this.exitEventLabel.Text = "Exit event:";
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Location = new System.Drawing.Point(78, 34);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Size = new System.Drawing.Size(121, 21);
            this.priorityComboBox.TabIndex = 7;
            // 
            // enterEventComboBox
            // 
            this.enterEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enterEventComboBox.FormattingEnabled = true;
            this.enterEventComboBox.Location = new System.Drawing.Point(78, 63);
            this.enterEventComboBox.Name = "enterEventComboBox";
            this.enterEventComboBox.Size = new System.Drawing.Size(121, 21);
            this.enterEventComboBox.TabIndex = 8;
            this.enterEventComboBox.SelectedIndexChanged += new System.EventHandler(this.enterEventComboBox_SelectedIndexChanged);
            // 
            // exitEventComboBox
            // 
            this.exitEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exitEventComboBox.FormattingEnabled = true;
            this.exitEventComboBox.Location = new System.Drawing.Point(78, 92);
            this.exitEventComboBox.Name = "exitEventComboBox";
            this.exitEventComboBox.Size = new System.Drawing.Size(121, 21);
            this.exitEventComboBox.TabIndex = 9;
            this.exitEventComboBox.SelectedIndexChanged += new System.EventHandler(this.exitEventComboBox_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 332F));
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.frameBorderNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(475, 30);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Frame border:";
            // 
            // frameBorderNumericUpDown
            // 
            this.frameBorderNumericUpDown.Location = new System.Drawing.Point(85, 5);
            this.frameBorderNumericUpDown.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.frameBorderNumericUpDown.Name = "frameBorderNumericUpDown";
            this.frameBorderNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.frameBorderNumericUpDown.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(187, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "m.";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Y2:";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "X2:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Y1:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "X1:";
            // 
            // rectTableLayoutPanel
            // 
            this.rectTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rectTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.rectTableLayoutPanel.ColumnCount = 2;
            this.rectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.rectTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rectTableLayoutPanel.Controls.Add(this.label6, 0, 3);
            this.rectTableLayoutPanel.Controls.Add(this.label5, 0, 0);
            this.rectTableLayoutPanel.Controls.Add(this.x2TextBox, 1, 3);
            this.rectTableLayoutPanel.Controls.Add(this.y1TextBox, 1, 0);
            this.rectTableLayoutPanel.Controls.Add(this.label4, 0, 1);
            this.rectTableLayoutPanel.Controls.Add(this.x1TextBox, 1, 1);
            this.rectTableLayoutPanel.Controls.Add(this.label7, 0, 2);
            this.rectTableLayoutPanel.Controls.Add(this.y2TextBox, 1, 2);
            this.rectTableLayoutPanel.Location = new System.Drawing.Point(188, 206);
            this.rectTableLayoutPanel.Name = "rectTableLayoutPanel";
            this.rectTableLayoutPanel.RowCount = 4;
            this.rectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rectTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rectTableLayoutPanel.Size = new System.Drawing.Size(293, 112);
            this.rectTableLayoutPanel.TabIndex = 4;
            // 
            // x1TextBox
            // 
            this.x1TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.x1TextBox.Location = new System.Drawing.Point(47, 33);
            this.x1TextBox.MaxLength = 10;
            this.x1TextBox.Name = "x1TextBox";
            this.x1TextBox.Size = new System.Drawing.Size(195, 20);
            this.x1TextBox.TabIndex = 4;
            // 
            // y1TextBox
            // 
            this.y1TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.y1TextBox.Location = new System.Drawing.Point(47, 5);
            this.y1TextBox.MaxLength = 9;
            this.y1TextBox.Name = "y1TextBox";
            this.y1TextBox.Size = new System.Drawing.Size(195, 20);
            this.y1TextBox.TabIndex = 5;
            // 
            // x2TextBox
            // 
            this.x2TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.x2TextBox.Location = new System.Drawing.Point(47, 89);
            this.x2TextBox.MaxLength = 10;
            this.x2TextBox.Name = "x2TextBox";
            this.x2TextBox.Size = new System.Drawing.Size(195, 20);
            this.x2TextBox.TabIndex = 6;
            this.x2TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.x2TextBox_Validating);
            // 
            // y2TextBox
            // 
            this.y2TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.y2TextBox.Location = new System.Drawing.Point(47, 61);
            this.y2TextBox.MaxLength = 9;
            this.y2TextBox.Name = "y2TextBox";
            this.y2TextBox.Size = new System.Drawing.Size(195, 20);
            this.y2TextBox.TabIndex = 7;
            // 
            // circlTableLayoutPanel
            // 
            this.circlTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.circlTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.circlTableLayoutPanel.ColumnCount = 2;
            this.circlTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.circlTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.circlTableLayoutPanel.Controls.Add(this.label8, 0, 1);
            this.circlTableLayoutPanel.Controls.Add(this.xTextBox, 1, 1);
            this.circlTableLayoutPanel.Controls.Add(this.label10, 0, 2);
            this.circlTableLayoutPanel.Controls.Add(this.rTextBox, 1, 2);
            this.circlTableLayoutPanel.Controls.Add(this.label9, 0, 0);
            this.circlTableLayoutPanel.Controls.Add(this.yTextBox, 1, 0);
            this.circlTableLayoutPanel.Location = new System.Drawing.Point(188, 206);
            this.circlTableLayoutPanel.Name = "circlTableLayoutPanel";
            this.circlTableLayoutPanel.RowCount = 3;
            this.circlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.circlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.circlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.circlTableLayoutPanel.Size = new System.Drawing.Size(293, 86);
            this.circlTableLayoutPanel.TabIndex = 4;
            this.circlTableLayoutPanel.Visible = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "X:";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Y:";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "R:";
            // 
            // xTextBox
            // 
            this.xTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.xTextBox.Location = new System.Drawing.Point(47, 33);
            this.xTextBox.MaxLength = 10;
            this.xTextBox.Name = "xTextBox";
            this.xTextBox.Size = new System.Drawing.Size(195, 20);
            this.xTextBox.TabIndex = 3;
            // 
            // yTextBox
            // 
            this.yTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.yTextBox.Location = new System.Drawing.Point(47, 5);
            this.yTextBox.MaxLength = 9;
            this.yTextBox.Name = "yTextBox";
            this.yTextBox.Size = new System.Drawing.Size(195, 20);
            this.yTextBox.TabIndex = 4;
            // 
            // rTextBox
            // 
            this.rTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rTextBox.Location = new System.Drawing.Point(47, 61);
            this.rTextBox.MaxLength = 10;
            this.rTextBox.Name = "rTextBox";
            this.rTextBox.Size = new System.Drawing.Size(195, 20);
            this.rTextBox.TabIndex = 5;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // pictureGeo
            // 
            this.pictureGeo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureGeo.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.pictureGeo.ColumnCount = 1;
            this.pictureGeo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureGeo.Location = new System.Drawing.Point(6, 93);
            this.pictureGeo.Margin = new System.Windows.Forms.Padding(0);
            this.pictureGeo.Name = "pictureGeo";
            this.pictureGeo.RowCount = 1;
            this.pictureGeo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureGeo.Size = new System.Drawing.Size(174, 169);
            this.pictureGeo.TabIndex = 7;
            // 
            // GeofenceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "GeofenceUserControl";
            this.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.ResumeLayout(false);
            this.zoneTableLayoutPanel.ResumeLayout(false);
            this.zoneTableLayoutPanel.PerformLayout();
            this.frameTableLayoutPanel.ResumeLayout(false);
            this.frameTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frameBorderNumericUpDown)).EndInit();
            this.rectTableLayoutPanel.ResumeLayout(false);
            this.rectTableLayoutPanel.PerformLayout();
            this.circlTableLayoutPanel.ResumeLayout(false);
            this.circlTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel zoneTableLayoutPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox zoneComboBox;
        private System.Windows.Forms.TableLayoutPanel frameTableLayoutPanel;
        private System.Windows.Forms.Label shapeLabel;
        private System.Windows.Forms.ComboBox shapeTypeComboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown frameBorderNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel circlTableLayoutPanel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel rectTableLayoutPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox x1TextBox;
        private System.Windows.Forms.TextBox y1TextBox;
        private System.Windows.Forms.TextBox x2TextBox;
        private System.Windows.Forms.TextBox y2TextBox;
        private System.Windows.Forms.TextBox xTextBox;
        private System.Windows.Forms.TextBox yTextBox;
        private System.Windows.Forms.TextBox rTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label priorityLabel;
        private System.Windows.Forms.Label enterEventLabel;
        private System.Windows.Forms.Label exitEventLabel;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.ComboBox enterEventComboBox;
        private System.Windows.Forms.ComboBox exitEventComboBox;
        private System.Windows.Forms.TableLayoutPanel pictureGeo;
        private System.Windows.Forms.BindingSource _geofenceBindingSource;
        private System.Windows.Forms.BindingSource _frameBindingSource;
        private System.Windows.Forms.BindingSource _geofenceFrameHlpBindingSource;
    }
}
