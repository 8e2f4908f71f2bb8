/*
 * Operator settings panel: the send-period and time-step fields are bound to the profile's
 * Operator table, the OperatorCode table is shown in a grid, and two weekly schedules (send and
 * SMS) are converted between the profile's byte rows and the week-time controls. SetDataBindings
 * loads a profile into the controls, EndEdit writes pending edits and both schedules back, and
 * ClearDataBindings detaches them again. The binding sources created in SetDataBindings are shared
 * with EndEdit, which checks them for null. Typed operator codes are checked as integers in
 * CellValidating, and the grid's format errors are suppressed in DataError.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FM32XXConfigurator.Common;
using FM32XXConfigurator.Configuration.ControlsEx;

namespace FM32XXConfigurator.Configuration
{
    public class OperatorUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Created in SetDataBindings and null until then, so EndEdit tests it before committing.
        /// </summary>
        private BindingSource _opBindingSource;
        private BindingSource _opCodeBindingSource;
        private TableLayoutPanel opTableLayoutPanel;
        private Label label1;
        private NumericUpDown sendPeriodNumericUpDown;
        private Label label2;
        private TableLayoutPanel opListHead1TableLayoutPanel;
        private Label label3;
        private TableLayoutPanel opListTableLayoutPanel;
        private DataGridView opDataGridView;
        private Label label4;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private WeekTimeUserControl sendWeekTimeUserControl;
        private WeekTimeUserControl smsWeekTimeUserControl;
        private Label label5;
        private NumericUpDown timeStepNumericUpDown;
        private Label label6;
        private DataGridViewTextBoxColumn Nr;
        private DataGridViewTextBoxColumn Code;
        private IContainer components = null;

        public OperatorUserControl()
        {
            InitializeComponent();
            // Only the designer's Nr and Code columns are shown, not every column of the
            // OperatorCode table.
            opDataGridView.AutoGenerateColumns = false;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Pending grid and binding edits are committed first, so values still being typed
            // reach the profile tables before they are read back.
            opDataGridView.EndEdit();
            if (_opBindingSource != null)
            {
                _opBindingSource.EndEdit();
            }
            if (_opCodeBindingSource != null)
            {
                _opCodeBindingSource.EndEdit();
            }
            // The week-time controls must finish their own edits before WeekTime is read below.
            // Otherwise the last change would be lost.
            sendWeekTimeUserControl.EndEdit();
            smsWeekTimeUserControl.EndEdit();

            // EndEdit can run when no profile is loaded. The schedule is then left unsaved.
            if (_profile != null)
            {
                // WeekTime2Bytes puts the week-day mask byte at index 0 and one byte per
                // SendDayTime row after it. So the array must hold at least SendDayTime.Count + 1
                // entries, or the loop overruns it.
                byte[] weekTime = WeeklyParamsConverter.WeekTime2Bytes(sendWeekTimeUserControl.WeekTime);
                // Row 0 is the only week-day row read or written.
                _profile.SendWeekDay.Rows[0]["SendWDay"] = weekTime[0];
                for (int i = 0; i < _profile.SendDayTime.Count; i++)
                {
                    // Example: with three SendDayTime rows, rows 0, 1 and 2 take weekTime[1],
                    // weekTime[2] and weekTime[3].
                    _profile.SendDayTime.Rows[i]["SendDTime"] = weekTime[i + 1];
                }

                // The SMS schedule follows the same layout and reuses the array variable.
                weekTime = WeeklyParamsConverter.WeekTime2Bytes(smsWeekTimeUserControl.WeekTime);
                _profile.SmsWeekDay.Rows[0]["SmsWDay"] = weekTime[0];
                for (int i = 0; i < _profile.SmsDayTime.Count; i++)
                {
                    _profile.SmsDayTime.Rows[i]["SmsDTime"] = weekTime[i + 1];
                }
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // An empty data member binds to the table itself, so the numeric controls follow the
            // table's current row.
            _opBindingSource = new BindingSource(_profile.Operator, string.Empty);
            _opCodeBindingSource = new BindingSource(_profile.OperatorCode, string.Empty);

            // OnPropertyChanged writes each change of Text into the row at once, rather than when
            // the control loses focus.
            SetBindingHandlers(sendPeriodNumericUpDown.DataBindings.Add(
                "Text", _opBindingSource, "SendPeriod", false,
                DataSourceUpdateMode.OnPropertyChanged));

            SetBindingHandlers(timeStepNumericUpDown.DataBindings.Add(
                "Text", _opBindingSource, "TimeStep", false,
                DataSourceUpdateMode.OnPropertyChanged));


            // Nr shows the read-only OperatorCodeId and Code is the editable column, as set in
            // InitializeComponent.
            opDataGridView.DataSource = _opCodeBindingSource;

            byte sendWeekDay;
            // The arrays are sized to the row counts, so Bytes2WeekTime receives one byte per
            // day-time row. This mirrors the index + 1 layout that EndEdit writes back.
            byte[] sendDayTime = new byte[_profile.SendDayTime.Count];
            byte smsWeekDay;
            byte[] smsDayTime = new byte[_profile.SmsDayTime.Count];
            // The profile must hold at least one SendWeekDay row. Unboxing with (byte) throws
            // InvalidCastException unless the column stores byte values.
            sendWeekDay = (byte)_profile.SendWeekDay.Rows[0]["SendWDay"];
            for (int i = 0; i < _profile.SendDayTime.Count; i++)
            {
                sendDayTime[i] = (byte)_profile.SendDayTime.Rows[i]["SendDTime"];
            }

            smsWeekDay = (byte)_profile.SmsWeekDay.Rows[0]["SmsWDay"];
            for (int i = 0; i < _profile.SmsDayTime.Count; i++)
            {
                smsDayTime[i] = (byte)_profile.SmsDayTime.Rows[i]["SmsDTime"];
            }

            // Assigning WeekTime hands each schedule to its control. EndEdit later reads it back
            // through WeekTime2Bytes.
            sendWeekTimeUserControl.WeekTime = WeeklyParamsConverter.Bytes2WeekTime(sendWeekDay, sendDayTime);
            smsWeekTimeUserControl.WeekTime = WeeklyParamsConverter.Bytes2WeekTime(smsWeekDay, smsDayTime);
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            // The bindings are removed so that a later SetDataBindings can add them again.
            // DataBindings.Add throws if the same property is already bound.
            sendPeriodNumericUpDown.DataBindings.Clear();
            timeStepNumericUpDown.DataBindings.Clear();
            // Clearing WeekTime stops the controls from keeping the previous profile's schedule.
            sendWeekTimeUserControl.WeekTime = null;
            smsWeekTimeUserControl.WeekTime = null;
            // Detaching the grid stops it from showing or editing the old profile's OperatorCode
            // table.
            opDataGridView.DataSource = null;
        }

        #region ==== table events ====

        private void opDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the failing paths set cancel, so a value that parses and is in range is
            // accepted.
            bool cancel = false;
            int operatorCode;
            // Invariant culture keeps parsing the same on every locale. Empty or non-numeric text
            // fails the parse and is rejected like an out-of-range value.
            if (int.TryParse(
                 e.FormattedValue.ToString(),
                 NumberStyles.Integer,
                 CultureInfo.InvariantCulture,
                 out operatorCode))
            {
                // Accepted range is 0 to 99999999 inclusive.
                if ((operatorCode < 0) || (operatorCode > 99999999))
                {
                    cancel = true;
                }
            }
            else
            {
                cancel = true;
            }
           
            // Cancelling keeps the cell in edit mode until a valid code is entered.
            e.Cancel = cancel;
            if (cancel)
            {
                opDataGridView[e.ColumnIndex, e.RowIndex]
                    .ErrorText = "You did not enter a valid operator code.";
            }
            else
            {
                // A valid entry clears the error text, so an earlier rejection's error icon does
                // not stay on the cell.
                opDataGridView[e.ColumnIndex, e.RowIndex].ErrorText = string.Empty;
            }

        }

        private void opDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception!= null)
            {
                // Format and null-value errors are swallowed here because CellValidating already
                // shows an error text. Any other exception is rethrown.
                if (!(e.Exception is FormatException) && !(e.Exception.InnerException is FormatException) && !(e.Exception is NoNullAllowedException))
                {
                    // Setting ThrowException makes the grid raise the exception instead of
                    // ignoring it.
                    e.ThrowException = true;
                }
            }
        }

         #endregion
        

        #region ==== component designer generated code ====

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The fields sit at the top, the schedule tabs on the left and
        /// the code grid on the right. The time step is limited to 2 through 1296000000 ms and the
        /// send period to 0 through 2592000 s. CellValidating and DataError are attached to the
        /// grid here.
        /// </summary>
        private void InitializeComponent()
        {
            this.opTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.sendPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timeStepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.opListHead1TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.opListTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.opDataGridView = new System.Windows.Forms.DataGridView();
            this.Nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.sendWeekTimeUserControl = new FM32XXConfigurator.Configuration.ControlsEx.WeekTimeUserControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.smsWeekTimeUserControl = new FM32XXConfigurator.Configuration.ControlsEx.WeekTimeUserControl();
            this.mainGroupBox.SuspendLayout();
            this.opTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).BeginInit();
            this.opListHead1TableLayoutPanel.SuspendLayout();
            this.opListTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opDataGridView)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.tabControl1);
            this.mainGroupBox.Controls.Add(this.opListTableLayoutPanel);
            this.mainGroupBox.Controls.Add(this.opListHead1TableLayoutPanel);
            this.mainGroupBox.Controls.Add(this.opTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(540, 327);
            this.mainGroupBox.Text = "Send Parameters";
            // 
            // opTableLayoutPanel
            // 
            this.opTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.opTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.opTableLayoutPanel.ColumnCount = 6;
            this.opTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.opTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.opTableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.opTableLayoutPanel.Controls.Add(this.sendPeriodNumericUpDown, 1, 0);
            this.opTableLayoutPanel.Controls.Add(this.label2, 2, 0);
            this.opTableLayoutPanel.Controls.Add(this.label5, 3, 0);
            this.opTableLayoutPanel.Controls.Add(this.timeStepNumericUpDown, 4, 0);
            this.opTableLayoutPanel.Controls.Add(this.label6, 5, 0);
            this.opTableLayoutPanel.Location = new System.Drawing.Point(6, 19);
            this.opTableLayoutPanel.Name = "opTableLayoutPanel";
            this.opTableLayoutPanel.RowCount = 1;
            this.opTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.opTableLayoutPanel.Size = new System.Drawing.Size(528, 29);
            this.opTableLayoutPanel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Send period:";
            // 
            // sendPeriodNumericUpDown
            // 
            this.sendPeriodNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sendPeriodNumericUpDown.Location = new System.Drawing.Point(80, 5);
            this.sendPeriodNumericUpDown.Maximum = new decimal(new int[] {2592000,0,0,0});
            this.sendPeriodNumericUpDown.Name = "sendPeriodNumericUpDown";
            this.sendPeriodNumericUpDown.Size = new System.Drawing.Size(92, 20);
            this.sendPeriodNumericUpDown.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "sec.";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(246, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Time step:";
            // 
            // timeStepNumericUpDown
            // 
            this.timeStepNumericUpDown.Location = new System.Drawing.Point(310, 5);
            this.timeStepNumericUpDown.Maximum = new decimal(new int[] {1296000000,0,0,0});
            this.timeStepNumericUpDown.Minimum = new decimal(new int[] {2,0,0,0});
            this.timeStepNumericUpDown.Name = "timeStepNumericUpDown";
            this.timeStepNumericUpDown.Size = new System.Drawing.Size(111, 20);
            this.timeStepNumericUpDown.TabIndex = 2;
            this.timeStepNumericUpDown.Value = new decimal(new int[] {2,0,0,0});
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(429, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "ms.";
            // 
            // opListHead1TableLayoutPanel
            // 
            this.opListHead1TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.opListHead1TableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.opListHead1TableLayoutPanel.ColumnCount = 1;
            this.opListHead1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.opListHead1TableLayoutPanel.Controls.Add(this.label4, 0, 1);
            this.opListHead1TableLayoutPanel.Controls.Add(this.label3, 0, 0);
            this.opListHead1TableLayoutPanel.Location = new System.Drawing.Point(317, 50);
            this.opListHead1TableLayoutPanel.Name = "opListHead1TableLayoutPanel";
            this.opListHead1TableLayoutPanel.RowCount = 2;
            this.opListHead1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.opListHead1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.opListHead1TableLayoutPanel.Size = new System.Drawing.Size(217, 21);
            this.opListHead1TableLayoutPanel.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Operators List";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 1);
            this.label3.TabIndex = 0;
            this.label3.Text = "Operators List";
            // 
            // opListTableLayoutPanel
            // 
            this.opListTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.opListTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.opListTableLayoutPanel.ColumnCount = 1;
            this.opListTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.opListTableLayoutPanel.Controls.Add(this.opDataGridView, 0, 0);
            this.opListTableLayoutPanel.Location = new System.Drawing.Point(317, 72);
            this.opListTableLayoutPanel.Name = "opListTableLayoutPanel";
            this.opListTableLayoutPanel.RowCount = 1;
            this.opListTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.opListTableLayoutPanel.Size = new System.Drawing.Size(217, 252);
            this.opListTableLayoutPanel.TabIndex = 2;
            // 
            // opDataGridView
            // 
            this.opDataGridView.AllowUserToAddRows = false;
            this.opDataGridView.AllowUserToDeleteRows = false;
            this.opDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.opDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.opDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nr,
            this.Code});
            this.opDataGridView.Location = new System.Drawing.Point(5, 5);
            this.opDataGridView.Name = "opDataGridView";
            this.opDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.opDataGridView.Size = new System.Drawing.Size(207, 242);
            this.opDataGridView.TabIndex = 1;
            this.opDataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.opDataGridView_CellValidating);
            this.opDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.opDataGridView_DataError);
            // 
            // Nr
            // 
            this.Nr.DataPropertyName = "OperatorCodeId";
            this.Nr.HeaderText = "Nr.";
            this.Nr.Name = "Nr";
            this.Nr.ReadOnly = true;
            this.Nr.Width = 50;
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "Code";
            this.Code.MaxInputLength = 6;
            this.Code.Name = "Code";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 50);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(303, 274);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.sendWeekTimeUserControl);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(295, 248);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "GPRS Context Week Time";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // sendWeekTimeUserControl
            // 
            this.sendWeekTimeUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendWeekTimeUserControl.Location = new System.Drawing.Point(3, 3);
            this.sendWeekTimeUserControl.Name = "sendWeekTimeUserControl";
            this.sendWeekTimeUserControl.Size = new System.Drawing.Size(289, 242);
            this.sendWeekTimeUserControl.TabIndex = 1;
            this.sendWeekTimeUserControl.WeekTime = null;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.smsWeekTimeUserControl);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(295, 256);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Data SMS WeekTime";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // smsWeekTimeUserControl
            // 
            this.smsWeekTimeUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smsWeekTimeUserControl.Location = new System.Drawing.Point(3, 3);
            this.smsWeekTimeUserControl.Name = "smsWeekTimeUserControl";
            this.smsWeekTimeUserControl.Size = new System.Drawing.Size(289, 250);
            this.smsWeekTimeUserControl.TabIndex = 1;
            this.smsWeekTimeUserControl.WeekTime = null;
            // 
            // OperatorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "OperatorUserControl";
            this.Size = new System.Drawing.Size(540, 327);
            this.mainGroupBox.ResumeLayout(false);
            this.opTableLayoutPanel.ResumeLayout(false);
            this.opTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sendPeriodNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).EndInit();
            this.opListHead1TableLayoutPanel.ResumeLayout(false);
            this.opListHead1TableLayoutPanel.PerformLayout();
            this.opListTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opDataGridView)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
