/*
 * Shows where the current profile came from and the modem version, and lists the serial ports
 * found on the machine. Choosing a port raises COMPortSelected with the port's name. The list is
 * filled on load and again by UpdateGUIOnClose, and a refill keeps the previous choice while that
 * port is still present. Setting Profile or Source only redraws the source text, which reads none
 * while no profile is set.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using FM32XXConfigurator.Common;

namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Strip above the pages: where the profile came from, the modem version and the port choice.
    /// </summary>
    public class ProfileInfoPanelUserControl : UserControl
    {
        public class COMPortSelectedEventArgs : EventArgs
        {
            private string _portName;

            public COMPortSelectedEventArgs(string portName)
            {
                _portName = portName;
            }

            public string PortName
            {
                get { return _portName; }
            }
        }

        /// <summary>
        /// Raised on each change to a real item, including the one FillPorts makes. A refill
        /// therefore raises it again even when the same port stays chosen.
        /// </summary>
        public event EventHandler<COMPortSelectedEventArgs> COMPortSelected;

        private Profile _profile;
        private ProfileSourceType _source;
        private FlowLayoutPanel flowLayoutPanel;
        private Label sourceLabel;
        private Label modemVersionLabel;
        private Label portLabel;
        private ComboBox portComboBox;

        public ProfileInfoPanelUserControl()
        {
            InitializeComponent();
            // Gives the label its none text before any profile or source is set.
            ShowSource();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Profile Profile
        {
            get { return _profile; }
            set
            {
                _profile = value;
                ShowSource();
            }
        }

        public ProfileSourceType Source
        {
            get { return _source; }
            set
            {
                _source = value;
                ShowSource();
            }
        }

        public bool ComPortSelectEnabled
        {
            get { return portComboBox.Enabled; }
            set { portComboBox.Enabled = value; }
        }

        /// <summary>
        /// Only sets the label; the version string is shown as given.
        /// </summary>
        public void SetModemVesion(string version)
        {
            modemVersionLabel.Text = "Modem version: " + version;
        }

        /// <summary>
        /// The port was closed after an error: the list is read again and the choice reopened.
        /// </summary>
        public void UpdateGUIOnClose()
        {
            FillPorts();
            ComPortSelectEnabled = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Filled here, not in the constructor, so the first port reaches the handlers the
            // form attaches after InitializeComponent.
            FillPorts();
        }

        private void FillPorts()
        {
            // The chosen name is saved first, because Clear drops the selection.
            string current = portComboBox.SelectedItem as string;
            portComboBox.Items.Clear();
            string[] names = SerialPort.GetPortNames();
            // Sorted so the order of the list does not depend on the order GetPortNames returns.
            Array.Sort(names);
            portComboBox.Items.AddRange(names);
            // Example: with COM3 chosen and a new list of COM1 and COM3, the index is 1 and COM3
            // stays chosen. If COM3 is gone, the index is -1 and the first port is picked. With no
            // ports, nothing is selected and no event is raised.
            int index = (current == null) ? -1 : portComboBox.Items.IndexOf(current);
            if (portComboBox.Items.Count > 0)
            {
                portComboBox.SelectedIndex = (index < 0) ? 0 : index;
            }
        }

        private void ShowSource()
        {
            // A Source other than File or Flash also leaves none.
            string text = "none";
            if (_profile != null)
            {
                switch (_source)
                {
                    case ProfileSourceType.File:
                        text = "file";
                        break;
                    case ProfileSourceType.Flash:
                        text = "flash";
                        break;
                }
            }
            sourceLabel.Text = "Profile source: " + text;
        }

        private void portComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventHandler<COMPortSelectedEventArgs> handler = COMPortSelected;
            // Index -1, which Clear in FillPorts produces, is not passed on, so handlers always
            // get a port name.
            if (portComboBox.SelectedIndex != -1 && handler != null)
            {
                handler(this, new COMPortSelectedEventArgs((string)portComboBox.SelectedItem));
            }
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.modemVersionLabel = new System.Windows.Forms.Label();
            this.portLabel = new System.Windows.Forms.Label();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.sourceLabel);
            this.flowLayoutPanel.Controls.Add(this.modemVersionLabel);
            this.flowLayoutPanel.Controls.Add(this.portLabel);
            this.flowLayoutPanel.Controls.Add(this.portComboBox);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.WrapContents = false;
            // 
            // sourceLabel
            // 
            this.sourceLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(200, 21);
            this.sourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // modemVersionLabel
            // 
            this.modemVersionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modemVersionLabel.Name = "modemVersionLabel";
            this.modemVersionLabel.Size = new System.Drawing.Size(200, 21);
            this.modemVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // portLabel
            // 
            this.portLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.portLabel.AutoSize = true;
            this.portLabel.Name = "portLabel";
            this.portLabel.Text = "Port:";
            // 
            // portComboBox
            // 
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.Size = new System.Drawing.Size(150, 21);
            this.portComboBox.SelectedIndexChanged += new System.EventHandler(this.portComboBox_SelectedIndexChanged);
            // 
            // ProfileInfoPanelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "ProfileInfoPanelUserControl";
            this.Size = new System.Drawing.Size(832, 30);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
