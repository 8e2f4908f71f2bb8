/*
 * Edits one WeekTime. Assigning it copies WeekDays into the day check boxes and binds the grid to
 * its TimeDataTable through a new BindingSource. The check boxes are not bound, so day changes
 * reach the WeekTime only when EndEdit writes them through SetWeekDay; callers must call EndEdit
 * before reading the WeekTime.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FM32XXConfigurator.Common;

namespace FM32XXConfigurator.Configuration.ControlsEx
{
    /// <summary>
    /// Edits a WeekTime: one check box per weekday (bit 0 Monday to bit 6 Sunday) and a grid of
    /// its 144 ten-minute slots.
    /// </summary>
    public class WeekTimeUserControl : UserControl
    {
        private static readonly string[] dayNames = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };

        private WeekTime _weekTime;
        private BindingSource _timeBindingSource;
        private CheckBox[] dayCheckBoxes;
        private FlowLayoutPanel daysFlowLayoutPanel;
        private DataGridView timeDataGridView;
        private DataGridViewCheckBoxColumn Bit;
        private DataGridViewTextBoxColumn Time;

        public WeekTimeUserControl()
        {
            InitializeComponent();
            // Set off so the grid shows only the Bit and Time columns built in
            // InitializeComponent, not one column per field of the bound table.
            timeDataGridView.AutoGenerateColumns = false;
        }

        /// <summary>
        /// The schedule being edited; null empties the editor.
        /// </summary>
        [Browsable(false)]
        public WeekTime WeekTime
        {
            get { return _weekTime; }
            set
            {
                _weekTime = value;
                // The grid is unbound before the old source is dropped. A null value leaves the
                // grid empty and every day box unchecked.
                timeDataGridView.DataSource = null;
                _timeBindingSource = null;
                for (int i = 0; i < dayCheckBoxes.Length; i++)
                {
                    dayCheckBoxes[i].Checked = value != null && value.WeekDays[i];
                }
                if (value != null)
                {
                    // A new source for each WeekTime, so one schedule's position never carries
                    // over to the next.
                    _timeBindingSource = new BindingSource(value.TimeDataTable, string.Empty);
                    timeDataGridView.DataSource = _timeBindingSource;
                }
            }
        }

        /// <summary>
        /// Commits a pending slot edit and the weekday check boxes into the WeekTime.
        /// </summary>
        public void EndEdit()
        {
            if (_weekTime == null)
            {
                return;
            }
            // The grid first pushes an open cell edit into its row, and only then does the source
            // end the row edit; in the reverse order, a slot just toggled would be left out of
            // this commit.
            timeDataGridView.EndEdit();
            _timeBindingSource.EndEdit();
            // Index i is the same day in dayNames, dayCheckBoxes, WeekDays and SetWeekDay.
            for (int i = 0; i < dayCheckBoxes.Length; i++)
            {
                _weekTime.SetWeekDay(i, dayCheckBoxes[i].Checked);
            }
        }

        private void InitializeComponent()
        {
            this.daysFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.timeDataGridView = new System.Windows.Forms.DataGridView();
            this.Bit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daysFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // daysFlowLayoutPanel
            // 
            this.dayCheckBoxes = new CheckBox[dayNames.Length];
            for (int i = 0; i < dayNames.Length; i++)
            {
                this.dayCheckBoxes[i] = new System.Windows.Forms.CheckBox();
                this.dayCheckBoxes[i].AutoSize = true;
                this.dayCheckBoxes[i].Name = dayNames[i] + "CheckBox";
                this.dayCheckBoxes[i].Text = dayNames[i];
                this.daysFlowLayoutPanel.Controls.Add(this.dayCheckBoxes[i]);
            }
            this.daysFlowLayoutPanel.AutoSize = true;
            this.daysFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.daysFlowLayoutPanel.Name = "daysFlowLayoutPanel";
            // 
            // timeDataGridView
            // 
            this.timeDataGridView.AllowUserToAddRows = false;
            this.timeDataGridView.AllowUserToDeleteRows = false;
            this.timeDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bit,
            this.Time});
            this.timeDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeDataGridView.Name = "timeDataGridView";
            this.timeDataGridView.RowHeadersVisible = false;
            this.timeDataGridView.TabIndex = 1;
            // 
            // Bit
            // 
            this.Bit.DataPropertyName = "Bit";
            this.Bit.HeaderText = "On";
            this.Bit.Name = "Bit";
            this.Bit.Width = 40;
            // 
            // Time
            // 
            this.Time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Time.DataPropertyName = "Time";
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // WeekTimeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.timeDataGridView);
            this.Controls.Add(this.daysFlowLayoutPanel);
            this.Name = "WeekTimeUserControl";
            this.Size = new System.Drawing.Size(289, 242);
            this.daysFlowLayoutPanel.ResumeLayout(false);
            this.daysFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
