/*
 * Edits the Gps row of the assigned profile with four up-down boxes. Each box is bound on its text
 * through SetBindingHandlers, so the text is parsed into the column's type, and text that does not
 * parse keeps the row's value. A BindingSource is made for each profile, and EndEdit ends its
 * pending edit.
 */
using System.Windows.Forms;

namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Gps table: when a new position is recorded and how many records are kept before sending.
    /// </summary>
    public class GpsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Null until the first profile is bound; replaced in SetDataBindings for each later one.
        /// </summary>
        private BindingSource _gpsBindingSource;
        private TableLayoutPanel gpsTableLayoutPanel;
        private NumericUpDown minPeriodNumericUpDown;
        private NumericUpDown minDistanceNumericUpDown;
        private NumericUpDown minAngleNumericUpDown;
        private NumericUpDown minSavedRecordsNumericUpDown;

        public GpsUserControl()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_gpsBindingSource != null)
            {
                _gpsBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _gpsBindingSource = new BindingSource(_profile.Gps, string.Empty);
            // OnPropertyChanged makes the row follow the text while it is typed, not only when the
            // box is left.
            SetBindingHandlers(minPeriodNumericUpDown.DataBindings.Add("Text", _gpsBindingSource, "MinPeriod", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(minDistanceNumericUpDown.DataBindings.Add("Text", _gpsBindingSource, "MinDistance", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(minAngleNumericUpDown.DataBindings.Add("Text", _gpsBindingSource, "MinAngle", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(minSavedRecordsNumericUpDown.DataBindings.Add("Text", _gpsBindingSource, "MinSavedRecords", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            // There is no loop over the panel here, so a box added to SetDataBindings also needs
            // its own line in this method.
            minPeriodNumericUpDown.DataBindings.Clear();
            minDistanceNumericUpDown.DataBindings.Clear();
            minAngleNumericUpDown.DataBindings.Clear();
            minSavedRecordsNumericUpDown.DataBindings.Clear();
        }

        private void InitializeComponent()
        {
            this.minPeriodNumericUpDown = NewNumberBox(0, 2592000);
            this.minDistanceNumericUpDown = NewNumberBox(0, 65535);
            this.minAngleNumericUpDown = NewNumberBox(0, 180);
            this.minSavedRecordsNumericUpDown = NewNumberBox(1, 255);
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.gpsTableLayoutPanel = AddRowsPanel();
            AddRow(this.gpsTableLayoutPanel, "Min. period (sec.):", this.minPeriodNumericUpDown, "minPeriodNumericUpDown");
            AddRow(this.gpsTableLayoutPanel, "Min. distance (m):", this.minDistanceNumericUpDown, "minDistanceNumericUpDown");
            AddRow(this.gpsTableLayoutPanel, "Min. angle (deg.):", this.minAngleNumericUpDown, "minAngleNumericUpDown");
            AddRow(this.gpsTableLayoutPanel, "Min. saved records:", this.minSavedRecordsNumericUpDown, "minSavedRecordsNumericUpDown");
            this.mainGroupBox.Text = "GPS";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "GpsUserControl";
            this.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
