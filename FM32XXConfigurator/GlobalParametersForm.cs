/*
 * A dialog for editing the device's global parameters. It edits them through one BindingSource,
 * can send them to the device over the shared serial port object, and can save them to or load
 * them from XML files. The constructor hides the controls in four group boxes and puts a "not
 * available" placeholder in each. It then subscribes to the port's events and binds the record
 * search, SIM PIN and refresh timeout controls. Writing disables the action buttons and starts a
 * marquee; each port event handler posts a status text and enables them again, moving onto the UI
 * thread first. The close button detaches the port handlers before closing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using FM32XXConfigurator.Common;
using FM32XXConfigurator.Protocol;
using FM32XXConfigurator.Properties;
using System.Drawing;
using System.Linq;
using System.Text;

namespace FM32XXConfigurator
{
    public partial class GlobalParametersForm : Form
    {
        /// <summary>
        /// Extended window style bits applied in CreateParams below.
        /// </summary>
        private const int WS_EX_APPWINDOW = 0x40000;
        private const int WS_EX_TOOLWINDOW = 0x80;

        private static readonly KeyValuePair<bool, string>[] booleanValues = new[]
                                                                              {
                                                                                  new KeyValuePair<bool, string>(false,
                                                                                                                 Resources
                                                                                                                     .Disable),
                                                                                  new KeyValuePair<bool, string>(true,
                                                                                                                 Resources
                                                                                                                     .Enable)
                                                                              };


        internal enum ButtonAction
        {
            CloseFormOnPress = 1,
            CancelOperationOnPress = 2,
        }

        /// <summary>
        /// Record search choices: the byte key is what the SelectedValue binding stores in
        /// RecordSearch (ValueMember is "Key"), and the string is the display text.
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] searches = new[]
                                                                         {
                                                                             new KeyValuePair<byte, string>(0,
                                                                                                            Resources.
                                                                                                                RS_StartFromNewest),
                                                                             new KeyValuePair<byte, string>(1,
                                                                                                            Resources.
                                                                                                                RS_StartFromOldest)
                                                                         };

        /// <summary>
        /// Call trigger choices: key 0 is "Off" and keys 1 to 4 are shown as DI1 to DI4, the same 0
        /// to 4 range as callTriggerNumericUpDown's Maximum of 4.
        /// </summary>
        private static readonly KeyValuePair<uint, string>[] callTriggers = new[]
                                                                              {
                                                                                  new KeyValuePair<uint, string>(0,
                                                                                                                 "Off"),
                                                                                  new KeyValuePair<uint, string>(1,
                                                                                                                 "DI1"),
                                                                                  new KeyValuePair<uint, string>(2, "DI2"),
                                                                                  new KeyValuePair<uint, string>(3, "DI3"),
                                                                                  new KeyValuePair<uint, string>(4,
                                                                                                                 "DI4"),
                                                                              };

        /// <summary>
        /// Static, so every instance of the form shares one reader and writer for parameter files.
        /// </summary>
        private static GlobalParametersManipulator manipulator = new GlobalParametersManipulator();

        /// <summary>
        /// Получить "заглушку" для параметра
        /// </summary>
        private Label UnavailableLabel
        {
            get
            {
                // A new Label is built on every get. Each group box needs its own instance,
                // because a WinForms control has only one parent, and adding one instance to a
                // second box would move it there.
                return new Label()
                    {
                        Text = Resources.NotAvailable,
                        Dock = DockStyle.Fill,
                        TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                        ForeColor = SystemColors.GrayText
                    };
            }
        }

        /// <summary>
        /// Конструктор главного диалога закладки параметров
        /// </summary>
        /// <param name="parameters">Глобальные параметры устройства</param>
        public GlobalParametersForm(GlobalParameters parameters)
        {
            // Must run first: the loops below walk the Controls collections that
            // InitializeComponent fills.
            InitializeComponent();

            // скроем все параметры в дочерних элементах
            foreach (Control control in this.profileSettingsGroupBox.Controls)
            {
                // The placeholders are added after these loops, so they stay visible while every
                // designer control in these four boxes is hidden.
                control.Visible = false;
            }

            foreach (Control control in this.voiceSettingsGroupBox.Controls)
            {
                control.Visible = false;
            }

            foreach (Control control in this.callSettingsGroupBox.Controls)
            {
                control.Visible = false;
            }

            foreach (Control control in this.simSettingsGroupBox.Controls)
            {
                control.Visible = false;
            }

            // добавим заглушки
            this.profileSettingsGroupBox.Controls.Add(this.UnavailableLabel);
            // Dock Fill stretches each placeholder over the whole group box it is added to.
            this.voiceSettingsGroupBox.Controls.Add(this.UnavailableLabel);
            this.callSettingsGroupBox.Controls.Add(this.UnavailableLabel);
            this.simSettingsGroupBox.Controls.Add(this.UnavailableLabel);

            // The port is a shared instance that can outlive this form. Every handler added here
            // stays attached until closeButton_Click removes it.
            port = GpsSerialPort.Instance;
            port.ParametersWritten += new EventHandler(port_ParametersWritten);
            port.ModemSetup += new EventHandler(port_ModemSetup);
            port.Timeout += new EventHandler(port_Timeout);
            port.DeviceFound += new EventHandler<DeviceFoundEventArgs>(port_DeviceFound);
            port.Error += new EventHandler<GpsSerialPortErrorEventArgs>(port_Error);

            // DisplayMember and ValueMember are set before DataSource, so the list shows the texts
            // and SelectedValue yields the byte keys.
            this.recordSearchComboBox.DisplayMember = "Value";
            this.recordSearchComboBox.ValueMember = "Key";
            this.recordSearchComboBox.DataSource = searches;

            // All bindings go through this source. Loading from a file or loading defaults swaps
            // its DataSource, and the bound controls follow without being rebound.
            this.paramsBindingSrc = new BindingSource(parameters, "Parameters");

            // The Text bindings on the two text boxes convert between the typed text and the bound
            // properties through the binding's own formatting.
            this.recordSearchComboBox.DataBindings.Add("SelectedValue", this.paramsBindingSrc, "RecordSearch");
            this.pinTextBox.DataBindings.Add("Text", this.paramsBindingSrc, "SIM_PIN");
            this.RecRefreshTmoTextBox.DataBindings.Add("Text", this.paramsBindingSrc, "REC_REFR_TMO");
        }

        #region Port handlers

        /// <summary>
        /// Port events may arrive on a worker thread, so every handler goes through the Invoke
        /// helpers. With a null Error the status text is left as it was, but the buttons are still
        /// enabled again.
        /// </summary>
        void port_Error(object sender, GpsSerialPortErrorEventArgs e)
        {
            if (e.Error != null)
            {
                this.InvokeToolStripTextSet(e.Error.Message);
            }

            this.InvokeAfterSerialPortAction();
        }

        /// <summary>
        /// Only a failed search is reported; when the device is found, the status text is kept and
        /// only the buttons are enabled again.
        /// </summary>
        void port_DeviceFound(object sender, DeviceFoundEventArgs e)
        {
            if (!e.Found)
            {
                this.InvokeToolStripTextSet(string.Format(Resources.DeviceNotFoundMsg, this.port.PortName));
            }

            this.InvokeAfterSerialPortAction();
        }

        void port_Timeout(object sender, EventArgs e)
        {
            this.InvokeToolStripTextSet(Resources.Timeout);
            this.InvokeAfterSerialPortAction();
        }

        void port_ModemSetup(object sender, EventArgs e)
        {
            this.InvokeToolStripTextSet(Resources.ModemSetUp);
            this.InvokeAfterSerialPortAction();
        }

        void port_ParametersWritten(object sender, EventArgs e)
        {
            this.InvokeToolStripTextSet(Resources.ParametersWritten);
            this.InvokeAfterSerialPortAction();
        }

        /// <summary>
        /// Invoke is synchronous, so the port's thread waits until the UI thread has enabled the
        /// buttons again.
        /// </summary>
        private void InvokeAfterSerialPortAction()
        {
            var action = new MethodInvoker(() => this.AfterSerialPortAction());

            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                this.AfterSerialPortAction();
            }
        }

        /// <summary>
        /// The lambda captures text, so the label gets the same string whether the call is
        /// marshalled or run directly.
        /// </summary>
        private void InvokeToolStripTextSet(string text)
        {
            var action = new MethodInvoker(() =>
            {
                this.infoToolStripStatusLabel.Text = text;
            });

            if (this.InvokeRequired)
            {
                this.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Close is disabled along with the other actions, so the form cannot be left while a write
        /// is pending. Only the port event handlers enable them again, so if the port raises none
        /// of those events, the buttons stay disabled.
        /// </summary>
        private void BeforeSerialPortAction()
        {
            this.writetoFlashButton.Enabled = false;
            this.loadFromFileButton.Enabled = false;
            this.saveToFileButton.Enabled = false;
            this.loadDefaultsButton.Enabled = false;
            this.toolStripProgressBar.Style = ProgressBarStyle.Marquee;
            this.closeButton.Enabled = false;
        }

        private void AfterSerialPortAction()
        {
            this.writetoFlashButton.Enabled = true;
            this.loadFromFileButton.Enabled = true;
            this.saveToFileButton.Enabled = true;
            this.loadDefaultsButton.Enabled = true;
            this.toolStripProgressBar.Style = ProgressBarStyle.Continuous;
            this.closeButton.Enabled = true;
        }

        #endregion

        /// <summary>
        /// A tool window has a small caption and is not shown on the taskbar.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle ^= WS_EX_APPWINDOW; // Turn off WS_EX_APPWINDOW bit
                cp.ExStyle |= WS_EX_TOOLWINDOW;  // Turn on WS_EX_TOOLWINDOW bit
                return cp;
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before its controls. Alt+F4 is marked handled
        /// and not passed to the base class; with ControlBox off, the close button is meant to be
        /// the way out.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Alt && (e.KeyCode == Keys.F4))
            {
                e.Handled = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Cancelling the dialog does nothing. A null result from ReadFile is reported as not
        /// loaded and keeps the current values.
        /// </summary>
        private void LoadParametersFromFile()
        {
            using (FileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.CheckFileExists = true;
                fileDialog.Title = "Load parameters from file ...";
                fileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fileDialog.Filter = "Parameters file (*.xml)|*.xml";

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    var parameters = manipulator.ReadFile(fileDialog.FileName);

                    if (parameters != null)
                    {
                        // ResetBindings(false) tells the controls to reread their values; false
                        // means the property list itself has not changed.
                        this.paramsBindingSrc.DataSource = parameters;
                        this.paramsBindingSrc.ResetBindings(false);
                        this.infoToolStripStatusLabel.Text = Resources.ParametersLoaded;
                    }
                    else
                    {
                        this.infoToolStripStatusLabel.Text = Resources.ParametersNotLoaded;
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves everything as it was.
        /// </summary>
        private void SaveParametersToFile()
        {
            using (FileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.Title = "Save configuration to file ...";
                fileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fileDialog.Filter = "Configuration file (*.xml)|*.xml";
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // EndEdit pushes a pending edit from the focused control into the data, so the
                    // file holds what is on screen.
                    this.paramsBindingSrc.EndEdit();
                    try
                    {
                        manipulator.WriteFile(this.paramsBindingSrc.DataSource as GlobalParameters, fileDialog.FileName);
                        this.infoToolStripStatusLabel.Text = Resources.ParametersSaved;
                    }
                    catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                    {
                        // A file that cannot be written is reported in the status strip, as port
                        // errors are.
                        this.infoToolStripStatusLabel.Text = ex.Message;
                    }
                }
            }
        }

        private void LoadDefaults()
        {
            // Loading defaults goes through the same DataSource swap as loading a file, then
            // refreshes the controls.
            this.paramsBindingSrc.DataSource = GlobalParameters.Default;
            this.paramsBindingSrc.ResetBindings(false);
            this.infoToolStripStatusLabel.Text = Resources.ParametersLoadedDefault;
        }

        private GpsSerialPort port;

        /// <summary>
        /// A new delegate for the same target and method equals the one added in the constructor,
        /// so each -= removes the matching subscription.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            port.ParametersWritten -= new EventHandler(port_ParametersWritten);
            port.ModemSetup -= new EventHandler(port_ModemSetup);
            port.Timeout -= new EventHandler(port_Timeout);
            port.DeviceFound -= new EventHandler<DeviceFoundEventArgs>(port_DeviceFound);
            port.Error -= new EventHandler<GpsSerialPortErrorEventArgs>(port_Error);
            this.Close();
        }

        private BindingSource paramsBindingSrc;

        /// <summary>
        /// Shows the value with the track bar's range. Minimum keeps its default of 0, so for a
        /// microphone value of 7 the format gets 7, 0 and 14.
        /// </summary>
        private void microphoneTrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.microphoneLabel.Text = String.Format(Resources.MicrophoneLvlStatus, this.microphoneTrackBar.Value, 
                                                      this.microphoneTrackBar.Minimum, this.microphoneTrackBar.Maximum);
        }

        private void speakerTrackBar_ValueChanged(object sender, EventArgs e)
        {
            this.speakerLabel.Text = String.Format(Resources.SpeakerLvlStatus, this.speakerTrackBar.Value,
                                                   this.speakerTrackBar.Minimum, this.speakerTrackBar.Maximum);
        }

        /// <summary>
        /// EndEdit first so the last edit is included. The result arrives later through the port
        /// events, which also enable the buttons again.
        /// </summary>
        private void writetoFlashButton_Click(object sender, EventArgs e)
        {
            paramsBindingSrc.EndEdit();
            BeforeSerialPortAction();
            this.infoToolStripStatusLabel.Text = Resources.ParametersWriting;
            port.WriteParameters(this.paramsBindingSrc.DataSource as GlobalParameters);
        }

        private void setupModemButton_Click(object sender, EventArgs e)
        {
            paramsBindingSrc.EndEdit();
            BeforeSerialPortAction();
            this.infoToolStripStatusLabel.Text = Resources.ModemSettingUp;
        }

        private void loadFromFileButton_Click(object sender, EventArgs e)
        {
            this.LoadParametersFromFile();
        }

        private void saveToFileButton_Click(object sender, EventArgs e)
        {
            this.SaveParametersToFile();
        }

        private void loadDefaultsButton_Click(object sender, EventArgs e)
        {
            this.LoadDefaults();
        }

        /// <summary>
        /// Only digits are accepted; a plus sign is handled separately in CleanupContent.
        /// </summary>
        private char[] PHONE_NUMBER_SYMBOLS = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        private void callNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            CleanupContent((TextBox)sender);
        }

        /// <summary>
        /// Example: "+7 (912)" becomes "+7912". The first check appends '+', the loop skips '+',
        /// the space and both brackets, and it appends 7, 9, 1 and 2. With the caret at the end
        /// (8), it moves to 8 - 3 = 5.
        /// </summary>
        private void CleanupContent(TextBox tbox)
        {
            string content = tbox.Text;
            StringBuilder sb = new StringBuilder();

            // A plus sign is kept only when it is the first character; any other plus is dropped
            // by the loop, which accepts digits only.
            if (content.Length > 0 && content[0] == '+')
                sb.Append('+');
            for (int i = 0; i < content.Length; i++)
            {
                if (Array.IndexOf(PHONE_NUMBER_SYMBOLS, content[i]) != -1)
                    sb.Append(content[i]);
            }

            // Assigning Text can raise TextChanged again. Cleaned text maps to itself, so a repeat
            // pass changes nothing. The caret moves back by the characters dropped before it,
            // which are the ones just typed or pasted.
            int caret = tbox.SelectionStart - (content.Length - sb.Length);
            tbox.Text = sb.ToString();
            // SelectionStart cannot be negative (a negative value throws
            // ArgumentOutOfRangeException), so the computed position is clamped at 0.
            tbox.SelectionStart = Math.Max(0, caret);
        }
    }
}
