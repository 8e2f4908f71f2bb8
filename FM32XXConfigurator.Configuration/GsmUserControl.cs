/*
 * Edits the SMS login and password in the Gsm row of the assigned profile with two text boxes.
 * They are bound through a BindingSource that is made anew for each profile, and EndEdit ends the
 * row's pending edit.
 */
using System.Windows.Forms;

namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Gsm table: the login and password that SMS commands to the device must carry.
    /// </summary>
    public class GsmUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        private BindingSource _gsmBindingSource;
        private TableLayoutPanel gsmTableLayoutPanel;
        private TextBox smsLoginTextBox;
        private TextBox smsPasswordTextBox;

        public GsmUserControl()
        {
            InitializeComponent();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            if (_gsmBindingSource != null)
            {
                _gsmBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // Each keystroke is written to the row, and EndEdit still ends the row edit.
            _gsmBindingSource = new BindingSource(_profile.Gsm, string.Empty);
            smsLoginTextBox.DataBindings.Add("Text", _gsmBindingSource, "SmsLogin", false, DataSourceUpdateMode.OnPropertyChanged);
            smsPasswordTextBox.DataBindings.Add("Text", _gsmBindingSource, "SmsPassword", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            // Both boxes must be cleared here before the base setter binds the next profile.
            smsLoginTextBox.DataBindings.Clear();
            smsPasswordTextBox.DataBindings.Clear();
        }

        private void InitializeComponent()
        {
            this.smsLoginTextBox = new System.Windows.Forms.TextBox();
            this.smsPasswordTextBox = new System.Windows.Forms.TextBox();
            this.mainGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.gsmTableLayoutPanel = AddRowsPanel();
            AddRow(this.gsmTableLayoutPanel, "SMS login:", this.smsLoginTextBox, "smsLoginTextBox");
            AddRow(this.gsmTableLayoutPanel, "SMS password:", this.smsPasswordTextBox, "smsPasswordTextBox");
            this.mainGroupBox.Text = "GSM";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "GsmUserControl";
            this.Size = new System.Drawing.Size(487, 360);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
