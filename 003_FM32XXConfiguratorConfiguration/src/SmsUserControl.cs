using System.Collections.Generic;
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
            foreach (Control control in securenumUserControl.Controls)
            {
                control.DataBindings.Clear();
            }
        }

        private void InitializeComponent()
        {
            this.dataSendingComboBox = NewChoiceBox(enableTypes);
            this.serverNumberTextBox = new System.Windows.Forms.TextBox();
            this.securenumUserControl = new FM32XXConfigurator.Configuration.ControlsEx.SpecificNumbersUserControl();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.smsTableLayoutPanel = AddRowsPanel();
            AddRow(this.smsTableLayoutPanel, "Data sending:", this.dataSendingComboBox, "dataSendingComboBox");
            AddRow(this.smsTableLayoutPanel, "Server number:", this.serverNumberTextBox, "serverNumberTextBox");
            // 
            // securenumUserControl
            // 
            this.securenumUserControl.AutoSize = true;
            this.securenumUserControl.Location = new System.Drawing.Point(6, 90);
            this.securenumUserControl.Name = "securenumUserControl";
            this.mainGroupBox.Controls.Add(this.securenumUserControl);
            this.mainGroupBox.Text = "SMS";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SmsUserControl";
            this.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        static KeyValuePair<byte, string>[] enableTypes = new KeyValuePair<byte, string>[]
        {
            new KeyValuePair<byte, string>((byte)0, Properties.Resources.Disable),
            new KeyValuePair<byte, string>((byte)1, Properties.Resources.Enable)
        };
    }
}
