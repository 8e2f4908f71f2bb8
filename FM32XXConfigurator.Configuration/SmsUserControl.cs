using System.Globalization;
using System.Windows.Forms;
using FM32XXConfigurator.Configuration.ControlsEx;

namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Sms table, the server number and the five secure numbers with their ranges.
    /// </summary>
    public class SmsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private BindingSource _smsBindingSource;
        private BindingSource _serverNumBindingSource;
        private BindingSource _securenumBindingSource;
        private TableLayoutPanel smsTableLayoutPanel;
        private ComboBox dataSendingComboBox;
        private TextBox serverNumberTextBox;
        private SpecificNumbersUserControl securenumUserControl;

        public SmsUserControl()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_smsBindingSource != null)
            {
                _smsBindingSource.EndEdit();
                _serverNumBindingSource.EndEdit();
                // The secure number boxes write on validation; a box still holding focus writes
                // here.
                foreach (Control control in securenumUserControl.Controls)
                {
                    // Mono leaves a typed number in an up-down box's text, not its Value, until
                    // Enter is pressed; it is taken into the Value here.
                    NumericUpDown upDown = control as NumericUpDown;
                    decimal value;
                    if (upDown != null
                        && decimal.TryParse(upDown.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value)
                        && value >= upDown.Minimum && value <= upDown.Maximum)
                    {
                        upDown.Value = value;
                    }
                    foreach (Binding binding in control.DataBindings)
                    {
                        binding.WriteValue();
                    }
                }
                _securenumBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _smsBindingSource = new BindingSource(_profile.Sms, string.Empty);
            _serverNumBindingSource = new BindingSource(_profile.ServerNum, string.Empty);
            _securenumBindingSource = new BindingSource(_profile.Securenum, string.Empty);
            dataSendingComboBox.DataBindings.Add("SelectedValue", _smsBindingSource, "DataSending", false, DataSourceUpdateMode.OnPropertyChanged);
            serverNumberTextBox.DataBindings.Add("Text", _serverNumBindingSource, "PhoneNumber", false, DataSourceUpdateMode.OnPropertyChanged);
            securenumUserControl.Source = _securenumBindingSource;
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            dataSendingComboBox.DataBindings.Clear();
            serverNumberTextBox.DataBindings.Clear();
            // Mono runs a cleared binding again when its box's handle is made, and the secure
            // numbers bind single rows, which a later profile load removes: the bound editor goes
            // while its rows are there, and a new one takes its place.
            mainGroupBox.Controls.Remove(securenumUserControl);
            securenumUserControl.Dispose();
            AddSecurenumUserControl();
        }

        private void InitializeComponent()
        {
            this.dataSendingComboBox = NewChoiceBox(enableTypes);
            this.serverNumberTextBox = new System.Windows.Forms.TextBox();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.smsTableLayoutPanel = AddRowsPanel();
            AddRow(this.smsTableLayoutPanel, "Data sending:", this.dataSendingComboBox, "dataSendingComboBox");
            AddRow(this.smsTableLayoutPanel, "Server number:", this.serverNumberTextBox, "serverNumberTextBox");
            AddSecurenumUserControl();
            this.mainGroupBox.Text = "SMS";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SmsUserControl";
            this.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private void AddSecurenumUserControl()
        {
            this.securenumUserControl = new FM32XXConfigurator.Configuration.ControlsEx.SpecificNumbersUserControl();
            this.securenumUserControl.AutoSize = true;
            this.securenumUserControl.Location = new System.Drawing.Point(6, 125);
            this.securenumUserControl.Name = "securenumUserControl";
            this.mainGroupBox.Controls.Add(this.securenumUserControl);
        }
    }
}
