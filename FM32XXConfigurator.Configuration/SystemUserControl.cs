/*
 * Binds three combo boxes to the Sys section of the loaded profile. Sleep mode and static
 * navigation each offer byte 0 or 1, shown with the Off and On resource texts, and analog input
 * range offers 0 or 1, shown as "10 V" or "30 V". SetDataBindings builds a new BindingSource over
 * _profile.Sys each time it runs. ClearDataBindings removes the combo bindings so that the next
 * SetDataBindings does not bind the same SelectedValue property twice, which WinForms rejects with
 * an exception.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Sys table: sleep mode, static navigation and the analog input range.
    /// </summary>
    public class SystemUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private BindingSource _sysBindingSource;
        private TableLayoutPanel sysTableLayoutPanel;
        private ComboBox sleepModeComboBox;
        private ComboBox staticNavigationComboBox;
        private ComboBox analogInputRangeComboBox;

        public SystemUserControl()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // The field stays null until SetDataBindings has run, so an EndEdit call made before
            // that only ends the base edits.
            if (_sysBindingSource != null)
            {
                _sysBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _sysBindingSource = new BindingSource(_profile.Sys, string.Empty);
            // OnPropertyChanged writes the new value into Sys as soon as the selection changes,
            // rather than waiting for the combo to lose focus and validate.
            sleepModeComboBox.DataBindings.Add("SelectedValue", _sysBindingSource, "SleepMode", false, DataSourceUpdateMode.OnPropertyChanged);
            staticNavigationComboBox.DataBindings.Add("SelectedValue", _sysBindingSource, "StaticNavigation", false, DataSourceUpdateMode.OnPropertyChanged);
            analogInputRangeComboBox.DataBindings.Add("SelectedValue", _sysBindingSource, "AnalogInputRange", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            sleepModeComboBox.DataBindings.Clear();
            staticNavigationComboBox.DataBindings.Clear();
            analogInputRangeComboBox.DataBindings.Clear();
        }

        private void InitializeComponent()
        {
            this.sleepModeComboBox = NewChoiceBox(onOffTypes);
            this.staticNavigationComboBox = NewChoiceBox(onOffTypes);
            this.analogInputRangeComboBox = NewChoiceBox(rangeTypes);
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.sysTableLayoutPanel = AddRowsPanel();
            AddRow(this.sysTableLayoutPanel, "Sleep mode:", this.sleepModeComboBox, "sleepModeComboBox");
            AddRow(this.sysTableLayoutPanel, "Static navigation:", this.staticNavigationComboBox, "staticNavigationComboBox");
            AddRow(this.sysTableLayoutPanel, "Analog input range:", this.analogInputRangeComboBox, "analogInputRangeComboBox");
            this.mainGroupBox.Text = "System";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SystemUserControl";
            this.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These static arrays are initialized before the first instance is constructed, so
        /// InitializeComponent can already pass them to NewChoiceBox. All instances share the same
        /// arrays.
        /// </summary>
        static KeyValuePair<byte, string>[] onOffTypes = new KeyValuePair<byte, string>[]
        {
            new KeyValuePair<byte, string>((byte)0, Properties.Resources.Off),
            new KeyValuePair<byte, string>((byte)1, Properties.Resources.On)
        };

        static KeyValuePair<byte, string>[] rangeTypes = new KeyValuePair<byte, string>[]
        {
            new KeyValuePair<byte, string>((byte)0, "10 V"),
            new KeyValuePair<byte, string>((byte)1, "30 V")
        };
    }
}
