namespace FM32XXConfigurator.Configuration {
    partial class IOUserControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.paramsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.hlevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.opComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.avgNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.labelBytesLeft = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.levelErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.operandErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.enableComboBox = new System.Windows.Forms.ComboBox();
            this.mainGroupBox.SuspendLayout();
            this.paramsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgNumericUpDown)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operandErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.AutoSize = true;
            this.mainGroupBox.Controls.Add(this.enableComboBox);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel2);
            this.mainGroupBox.Controls.Add(this.paramsTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(556, 411);
            this.mainGroupBox.Text = "I/O";
            // 
            // paramsTableLayoutPanel
            // 
            this.paramsTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paramsTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.paramsTableLayoutPanel.ColumnCount = 2;
            this.paramsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paramsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paramsTableLayoutPanel.Controls.Add(this.lLevelNumericUpDown, 1, 2);
            this.paramsTableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.paramsTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 0);
            this.paramsTableLayoutPanel.Controls.Add(this.label2, 0, 1);
            this.paramsTableLayoutPanel.Controls.Add(this.hlevelNumericUpDown, 1, 1);
            this.paramsTableLayoutPanel.Controls.Add(this.label3, 0, 2);
            this.paramsTableLayoutPanel.Controls.Add(this.label4, 0, 3);
            this.paramsTableLayoutPanel.Controls.Add(this.opComboBox, 1, 3);
            this.paramsTableLayoutPanel.Controls.Add(this.label5, 0, 4);
            this.paramsTableLayoutPanel.Controls.Add(this.avgNumericUpDown, 1, 4);
            this.paramsTableLayoutPanel.Location = new System.Drawing.Point(194, 62);
            this.paramsTableLayoutPanel.Name = "paramsTableLayoutPanel";
            this.paramsTableLayoutPanel.RowCount = 5;
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.Size = new System.Drawing.Size(351, 143);
            this.paramsTableLayoutPanel.TabIndex = 3;
            // 
            // lLevelNumericUpDown
            // 
            this.lLevelNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lLevelNumericUpDown.Location = new System.Drawing.Point(115, 62);
            this.lLevelNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.lLevelNumericUpDown.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.lLevelNumericUpDown.Name = "lLevelNumericUpDown";
            this.lLevelNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.lLevelNumericUpDown.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Priority:";
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Location = new System.Drawing.Point(115, 5);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Size = new System.Drawing.Size(121, 21);
            this.priorityComboBox.TabIndex = 1;
            this.priorityComboBox.SelectedValueChanged += new System.EventHandler(this.priorityComboBox_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "High level:";
            // 
            // hlevelNumericUpDown
            // 
            this.hlevelNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hlevelNumericUpDown.Location = new System.Drawing.Point(115, 34);
            this.hlevelNumericUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.hlevelNumericUpDown.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.hlevelNumericUpDown.Name = "hlevelNumericUpDown";
            this.hlevelNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.hlevelNumericUpDown.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Low level:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Generate event:";
            // 
            // opComboBox
            // 
            this.opComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.opComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opComboBox.FormattingEnabled = true;
            this.opComboBox.Location = new System.Drawing.Point(115, 90);
            this.opComboBox.Name = "opComboBox";
            this.opComboBox.Size = new System.Drawing.Size(121, 21);
            this.opComboBox.TabIndex = 4;
            this.opComboBox.SelectedValueChanged += new System.EventHandler(this.opComboBox_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Averaging constant:";
            // 
            // avgNumericUpDown
            // 
            this.avgNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.avgNumericUpDown.Location = new System.Drawing.Point(115, 119);
            this.avgNumericUpDown.Maximum = new decimal(new int[] {
            2592000,
            0,
            0,
            0});
            this.avgNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.avgNumericUpDown.Name = "avgNumericUpDown";
            this.avgNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.avgNumericUpDown.TabIndex = 5;
            this.avgNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.typeComboBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelBytesLeft, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(539, 31);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 26);
            this.label6.TabIndex = 0;
            this.label6.Text = "Property input:";
            // 
            // typeComboBox
            // 
            this.typeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Location = new System.Drawing.Point(62, 5);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Size = new System.Drawing.Size(322, 21);
            this.typeComboBox.TabIndex = 1;
            this.typeComboBox.SelectedIndexChanged += new System.EventHandler(this.typeComboBox_SelectedIndexChanged);
            // 
            // labelBytesLeft
            // 
            this.labelBytesLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBytesLeft.AutoSize = true;
            this.labelBytesLeft.Enabled = false;
            this.labelBytesLeft.ForeColor = System.Drawing.Color.Red;
            this.labelBytesLeft.Location = new System.Drawing.Point(392, 9);
            this.labelBytesLeft.Name = "labelBytesLeft";
            this.labelBytesLeft.Size = new System.Drawing.Size(90, 13);
            this.labelBytesLeft.TabIndex = 3;
            this.labelBytesLeft.Text = "Bytes available: 0";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 20;
            // 
            // levelErrorProvider
            // 
            this.levelErrorProvider.ContainerControl = this;
            // 
            // operandErrorProvider
            // 
            this.operandErrorProvider.ContainerControl = this;
            // 
            // enableComboBox
            // 
            this.enableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enableComboBox.FormattingEnabled = true;
            this.enableComboBox.Location = new System.Drawing.Point(68, 67);
            this.enableComboBox.Name = "enableComboBox";
            this.enableComboBox.Size = new System.Drawing.Size(121, 21);
            this.enableComboBox.TabIndex = 5;
            this.enableComboBox.SelectedIndexChanged += new System.EventHandler(this.enableComboBox_SelectedIndexChanged);
            // 
            // IOUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoSize = true;
            this.Name = "IOUserControl";
            this.Size = new System.Drawing.Size(556, 411);
            this.VisibleChanged += new System.EventHandler(this.IOUserControl_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IOUserControl_Paint);
            this.mainGroupBox.ResumeLayout(false);
            this.paramsTableLayoutPanel.ResumeLayout(false);
            this.paramsTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgNumericUpDown)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operandErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel paramsTableLayoutPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown hlevelNumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown lLevelNumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox opComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown avgNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox typeComboBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider levelErrorProvider;
        private System.Windows.Forms.ErrorProvider operandErrorProvider;
        private System.Windows.Forms.ComboBox enableComboBox;
        private System.Windows.Forms.Label labelBytesLeft;
    }
}
