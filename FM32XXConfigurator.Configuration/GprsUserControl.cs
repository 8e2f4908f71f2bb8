/*
 * Shows the Gprs data of the assigned profile as a column of captioned editors built with the base
 * class helpers. Each profile gets a new BindingSource over Gprs. Every editor writes to the row
 * on each property change; the port box goes through SetBindingHandlers, which parses its text
 * into the column's type. EndEdit ends the pending row edit.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Gprs table: the data connection and the server the records are sent to.
    /// </summary>
    public class GprsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Made anew in SetDataBindings for each profile and null until the first one, which is why
        /// EndEdit checks it.
        /// </summary>
        private BindingSource _gprsBindingSource;
        private TableLayoutPanel gprsTableLayoutPanel;
        private ComboBox enableComboBox;
        private TextBox apnTextBox;
        private TextBox apnUserTextBox;
        private TextBox apnPasswordTextBox;
        private TextBox domainTextBox;
        private NumericUpDown portNumericUpDown;
        private ComboBox protocolComboBox;

        public GprsUserControl()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_gprsBindingSource != null)
            {
                _gprsBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // _profile is not null here, because the base Profile setter calls this only after a
            // non-null assignment.
            _gprsBindingSource = new BindingSource(_profile.Gprs, string.Empty);
            // The choice boxes bind SelectedValue, the byte key named by ValueMember, so the
            // column receives 0 or 1, not the shown caption.
            enableComboBox.DataBindings.Add("SelectedValue", _gprsBindingSource, "Enable", false, DataSourceUpdateMode.OnPropertyChanged);
            apnTextBox.DataBindings.Add("Text", _gprsBindingSource, "Apn", false, DataSourceUpdateMode.OnPropertyChanged);
            apnUserTextBox.DataBindings.Add("Text", _gprsBindingSource, "ApnUser", false, DataSourceUpdateMode.OnPropertyChanged);
            apnPasswordTextBox.DataBindings.Add("Text", _gprsBindingSource, "ApnPassword", false, DataSourceUpdateMode.OnPropertyChanged);
            domainTextBox.DataBindings.Add("Text", _gprsBindingSource, "Domain", false, DataSourceUpdateMode.OnPropertyChanged);
            // Bound on Text rather than Value. SetBindingHandlers parses the text and keeps the
            // up-down Value in step with the row, within the 0 to 65535 range set in
            // InitializeComponent.
            SetBindingHandlers(portNumericUpDown.DataBindings.Add("Text", _gprsBindingSource, "Port", false, DataSourceUpdateMode.OnPropertyChanged));
            protocolComboBox.DataBindings.Add("SelectedValue", _gprsBindingSource, "Protocol", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            // Clears every control in the panel, captions included, so an editor added with AddRow
            // needs no extra line here.
            foreach (Control control in gprsTableLayoutPanel.Controls)
            {
                control.DataBindings.Clear();
            }
        }

        private void InitializeComponent()
        {
            this.enableComboBox = NewChoiceBox(enableTypes);
            this.apnTextBox = new System.Windows.Forms.TextBox();
            this.apnUserTextBox = new System.Windows.Forms.TextBox();
            this.apnPasswordTextBox = new System.Windows.Forms.TextBox();
            this.domainTextBox = new System.Windows.Forms.TextBox();
            this.portNumericUpDown = NewNumberBox(0, 65535);
            this.protocolComboBox = NewChoiceBox(protocolTypes);
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.gprsTableLayoutPanel = AddRowsPanel();
            AddRow(this.gprsTableLayoutPanel, "GPRS:", this.enableComboBox, "enableComboBox");
            AddRow(this.gprsTableLayoutPanel, "APN name:", this.apnTextBox, "apnTextBox");
            AddRow(this.gprsTableLayoutPanel, "APN user name:", this.apnUserTextBox, "apnUserTextBox");
            AddRow(this.gprsTableLayoutPanel, "APN password:", this.apnPasswordTextBox, "apnPasswordTextBox");
            AddRow(this.gprsTableLayoutPanel, "Domain:", this.domainTextBox, "domainTextBox");
            AddRow(this.gprsTableLayoutPanel, "Port:", this.portNumericUpDown, "portNumericUpDown");
            AddRow(this.gprsTableLayoutPanel, "Protocol:", this.protocolComboBox, "protocolComboBox");
            this.mainGroupBox.Text = "GPRS";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "GprsUserControl";
            this.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The keys are what the Protocol column stores; the names are only shown.
        /// </summary>
        static KeyValuePair<byte, string>[] protocolTypes = new KeyValuePair<byte, string>[]
        {
            new KeyValuePair<byte, string>((byte)0, "TCP"),
            new KeyValuePair<byte, string>((byte)1, "UDP")
        };
    }
}
