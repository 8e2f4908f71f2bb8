using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FM32XXConfigurator.Common;
using FM32XXConfigurator.Configuration;
using FM32XXConfigurator.Properties;
using FM32XXConfigurator.Protocol;
using Teltonika.Logging;
using Teltonika.Windows.Forms;

namespace FM32XXConfigurator
{
    /// <summary>
    /// Main configurator form.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Events

        /// <summary>
        /// Set status strip text delegate.
        /// </summary>
        /// <param name="text">Text to be set.</param>
        private delegate void SetStatusStripTextInternalDelegate(string text);

        /// <summary>
        /// Delegate taking a single parameter.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        private delegate void SingleParamMethodInvoker(object parameter);

        #endregion Events

        #region Global variables
        
        /// <summary>
        /// -1 means no index handled yet, so the first real selection is not filtered out.
        /// </summary>
        private int _prevNavigationListBoxIndex = -1;

        private ILog _log;
        private static MainForm _instance;
        private GpsSerialPort _port;
        private static Version softwareVersion = null;

        #endregion

        #region Profiles

        /// <summary>
        /// Current device profile.
        /// </summary>
        private Profile _profile;

        /// <summary>
        /// Profile before write to flash.
        /// </summary>
        private Profile profileBeforeWrite;

        /// <summary>
        /// Profile after write to flash.
        /// </summary>
        private Profile profileAfterWrite;

        /// <summary>
        /// Profile backup.
        /// </summary>
        private Profile _backup;

        /// <summary>
        /// Profile source before backup.
        /// </summary>
        private ProfileSourceType _prevSource;

        /// <summary>
        /// Set profile for camparison after sent.
        /// </summary>
        private bool waitProfileForCompare;

        /// <summary>
        /// Flash profile number that was sent and is read back.
        /// </summary>
        private int profileNumForCompare;

        #endregion

        #region Instance

        /// <summary>
        /// Main form instance.
        /// </summary>
        public static MainForm Instance
        {
            get
            {
                return _instance;
            }
        }

        #endregion

        #region Ctor, Dtor

        /// <summary>
        /// Initializes new instance of MainForm.
        /// </summary>
        public MainForm()
        {
            // Set first so the static Instance is available to code run later from this form, such
            // as the dialog owner in LoadProfileFromFile.
            _instance = this;

            _log = LogManager.GetLogger(GetType());
            if (_log.IsDebugEnabled)
            {
                _log.Debug("Creating MainForm.");
            }

            InitializeComponent();

            Size = new System.Drawing.Size(
                Settings.Default.MainFormWidth,
                Settings.Default.MainFormHeight);

            // Manual, so the saved location is used rather than a default start position.
            StartPosition = FormStartPosition.Manual;
            Location = Settings.Default.MainFormLocation;

            // Working areas 1024 pixels wide or narrower start maximized. Wider ones keep the
            // saved size and location.
            WindowState = SystemInformation.WorkingArea.Width <= 1024
            ? FormWindowState.Maximized : FormWindowState.Normal;
            

            // Kept in a static field because _port_CodeVersionReceived compares the device code
            // version against it.
            softwareVersion = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text += string.Format(", Version {0}", softwareVersion.ToString());

            _profile = new Profile();
            _port = GpsSerialPort.Instance;
            _port.DeviceFound += new EventHandler<DeviceFoundEventArgs>(_port_DeviceFound);
            _port.ProfileReceived += new EventHandler<ProfileReceivedEventArgs>(_port_ProfileReceived);
            _port.ProfileSent += new EventHandler<ProfileSentEventArgs>(_port_ProfileSent);
            _port.ImeiReceived += new EventHandler<ImeiReceivedEventArgs>(_port_ImeiReceived);
            _port.DeviceReseted += new EventHandler<DeviceResetEventArgs>(_port_DeviceReseted);
            _port.ActualProfileReceived += new EventHandler<ActualProfileReceivedEventArgs>(_port_ActualProfileReceived);
            _port.FirmwareVersionReceived += new EventHandler<FirmwareVersionReceivedEventArgs>(_port_FirmwareVersionReceived);
            _port.CodeVersionReceived += new EventHandler<CodeVersionReceivedEventArgs>(_port_CodeVersionReceived);
            _port.ModemCodeVersionReceived += new EventHandler<CodeVersionReceivedEventArgs>(_port_ModemCodeVersionReceived);


            _port.ParametersReceived += new EventHandler<ParametersReceivedEventArgs>(_port_ParametersReceived);
            _port.DataValidated += new EventHandler<DataValidatedEventArgs>(_port_DataValidated);

            profileInfoPanelUserControl.COMPortSelected += new EventHandler<ProfileInfoPanelUserControl.COMPortSelectedEventArgs>(profileInfoPanelUserControl_COMPortSelected);
            _port.Error += new EventHandler<GpsSerialPortErrorEventArgs>(_port_Error);
            _port.Timeout += new EventHandler(_port_Timeout);

            // The display and value members are set before DataSource so the bound list uses them
            // at once. ValueMember supplies the type name that SwitchConfigControl looks up.
            navigationListBox.DisplayMember = "FriendlyName";
            navigationListBox.ValueMember = "QualifiedTypeName";
            navigationListBox.DataSource = ConfigControlManager.SupportedControls;
            // Called directly so the first control is shown at startup. It requires
            // SupportedControls to yield a selected item.
            SwitchConfigControl();

            if (_log.IsDebugEnabled)
            {
                _log.Debug("MainForm created.");
            }
        }

        void _port_FirmwareVersionReceived(object sender, FirmwareVersionReceivedEventArgs e)
        {
            SingleParamMethodInvoker _delegate = new SingleParamMethodInvoker(delegate(object parameter)
            {
                InvokeAfterSerialPortAction();
                // A null or empty firmware version is shown as "(none)".
                using (FirmwareForm form = new FirmwareForm(string.IsNullOrEmpty(e.FirmwareVersion) ? "(none)" : e.FirmwareVersion))
                {
                    form.ShowDialog(this);
                }
            });

            if (this.InvokeRequired)
            {
                this.Invoke(_delegate, new object[] { e.FirmwareVersion });
            }
            else
            {
                _delegate(e.FirmwareVersion);
            }
        }

        void _port_DataValidated(object sender, DataValidatedEventArgs e)
        {
            MethodInvoker _delegate = new MethodInvoker(delegate
            {
                // The dialog text comes from the event arguments' ToString.
                using (DataValidationForm dialog = new DataValidationForm(e.ToString()))
                {
                    dialog.ShowDialog(this);
                }
            });

            if (this.InvokeRequired)
            {
                this.Invoke(_delegate);
            }
            else
            {
                _delegate();
            }
        }

        /// <summary>
        /// Handles selected COM port changed event in ProfileInfoPanelUserControl.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void profileInfoPanelUserControl_COMPortSelected(object sender, ProfileInfoPanelUserControl.COMPortSelectedEventArgs e)
        {
            // Port selection is disabled in BeforeSerialPortAction, so the name is changed only
            // between port actions.
            _port.PortName = e.PortName;
        }
        #endregion Ctor, Dtor

        #region Functions
        # region InvokeHacks

        /// <summary>
        /// Invokes BeforeSerialPortAction on main thread if needed.
        /// </summary>
        private void InvokeBeforeSerialPortAction()
        {
            // Port events may arrive off the UI thread. Invoke runs synchronously, so the controls
            // are disabled before the caller continues.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BeforeSerialPortAction));
            }
            else
            {
                BeforeSerialPortAction();
            }
        }

        /// <summary>
        /// Invokes AfterSerialPortAction on main thread if needed.
        /// </summary>
        private void InvokeAfterSerialPortAction()
        {
            // Synchronous, like InvokeBeforeSerialPortAction, so the controls are enabled before
            // the handler goes on to show dialogs.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(AfterSerialPortAction));
            }
            else
            {
                AfterSerialPortAction();
            }
        }

        # endregion InvokeHacks

        /// <summary>
        /// Actions taken before action over COM port begins.
        /// </summary>
        private void BeforeSerialPortAction()
        {
            // This list must mirror AfterSerialPortAction, or an item stays disabled after a port
            // action. getFirmwareToolStripButton is in neither list.
            readProfileToolStripDropDownButton.Enabled = false;
            sendProfile1ToolStripButton.Enabled = false;
            loadProfileFromFileToolStripButton.Enabled = false;
            loadDefaultProfileToolStripButton.Enabled = false;
            saveProfileToFileToolStripButton.Enabled = false;
            getImeiToolStripButton.Enabled = false;
            resetDeviceToolStripButton.Enabled = false;
            actualProfileToolStripButton.Enabled = false;
            getGlobalParametersToolStripButton.Enabled = false;
            profileInfoPanelUserControl.ComPortSelectEnabled = false;
            
            loadProfileFromFileToolStripMenuItem.Enabled = false;
            saveProfileToFileToolStripMenuItem.Enabled = false;
            loadDefaultProfileToolStripMenuItem.Enabled = false;
            readProfileFromFlashToolStripMenuItem.Enabled = false;
            saveProfile1ToFlashToolStripMenuItem.Enabled = false;
            getIMEINumberToolStripMenuItem.Enabled = false;
            resetDeviceToolStripMenuItem.Enabled = false;
            getActualProfileToolStripMenuItem.Enabled = false;
            
            // Marquee signals a port action in progress; AfterSerialPortAction sets it back to
            // Continuous.
            mainToolStripProgressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// Actions taken after action over COM port ends.
        /// </summary>
        private void AfterSerialPortAction()
        {
            readProfileToolStripDropDownButton.Enabled = true;
            sendProfile1ToolStripButton.Enabled = true;
            loadProfileFromFileToolStripButton.Enabled = true;
            loadDefaultProfileToolStripButton.Enabled = true;
            saveProfileToFileToolStripButton.Enabled = true;
            getImeiToolStripButton.Enabled = true;
            resetDeviceToolStripButton.Enabled = true;
            actualProfileToolStripButton.Enabled = true;
            getGlobalParametersToolStripButton.Enabled = true;
            profileInfoPanelUserControl.ComPortSelectEnabled = true;
            
            loadProfileFromFileToolStripMenuItem.Enabled = true;
            saveProfileToFileToolStripMenuItem.Enabled = true;
            loadDefaultProfileToolStripMenuItem.Enabled = true;
            readProfileFromFlashToolStripMenuItem.Enabled = true;
            saveProfile1ToFlashToolStripMenuItem.Enabled = true;
            getIMEINumberToolStripMenuItem.Enabled = true;
            resetDeviceToolStripMenuItem.Enabled = true;
            getActualProfileToolStripMenuItem.Enabled = true;

            mainToolStripProgressBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// Sets status strip text with support to invoke on main thread.
        /// </summary>
        /// <param name="text">Text to be set.</param>
        private void SetStatusStripText(string text)
        {
            SetStatusStripTextInternalDelegate _delegate =
                new SetStatusStripTextInternalDelegate(delegate(string txt)
                {
                    mainToolStripStatusLabel.Text = txt;
                });

            // Synchronous Invoke, so the text is set before a caller on the port thread continues.
            if (this.InvokeRequired)
            {
                this.Invoke(_delegate, new object[] { text });
            }
            else
            {
                _delegate(text);
            }
        }

        /// <summary>
        /// Reads profile from device.
        /// </summary>
        /// <param name="profileNum">Profile number.</param>
        private void ReadProfileInternal(int profileNum)
        {
            if (!_port.IsBusy)
            {

                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("ReadProfileInternal(). Profile no.: {0}", profileNum);
                }

                InvokeBeforeSerialPortAction();

                // Taken before the panel and controls are dropped, so a failed or empty read can
                // be undone in _port_ProfileReceived.
                BackUpProfile();

                SetStatusStripText(String.Format(CultureInfo.CurrentCulture, Resources.ReadingProfileStatusMsg, profileNum));

                // The panel shows no profile and no source while the read is in flight.
                profileInfoPanelUserControl.Profile = null;
                profileInfoPanelUserControl.Source = ProfileSourceType.NoSource;
                ConfigControlManager.Instance.DropProfile();

                // The read fills _profile in place. The UI is rebound from _port_ProfileReceived,
                // not here.
                _port.ReadProfile(profileNum, _profile);
            }
        }

        /// <summary>
        /// Sends profile to device.
        /// </summary>
        /// <param name="profileNum">Profile number.</param>
        private void SendProfileInternal(int profileNum)
        {
            this.Focus();
            if (!_port.IsBusy)
            {
                // Sending requires loaded data; otherwise only an error box is shown.
                if (_profile.HasData)
                {
                    if (_log.IsDebugEnabled)
                    {
                        _log.DebugFormat("SendProfileInternal(). Profile no.: {0}", profileNum);
                    }

                    InvokeBeforeSerialPortAction();
                    
                    SetStatusStripText(String.Format(CultureInfo.CurrentCulture, Resources.SavingProfileToFlashStatusMsg, profileNum));

                    // Pushes pending edits from the config controls into the profile before it is
                    // fetched. Without this, the last edits in the visible control would not be
                    // sent.
                    ConfigControlManager.Instance.CommitData();
                    _profile = ConfigControlManager.Instance.GetProfile();
                    
                    // A copy, so the values that were sent stay as they are while the pages go on
                    // editing theirs. This is the reference side of the comparison in
                    // _port_ProfileReceived.
                    profileBeforeWrite = (Profile)_profile.Copy();

                    _port.SendProfile(profileNum, _profile);

                    
                    // Must be set before the read-back below. Otherwise the ProfileReceived raised
                    // for that read takes the normal read path in _port_ProfileReceived and no
                    // comparison is made.
                    waitProfileForCompare = true;
                    profileNumForCompare = profileNum;
                    
                    // What the device returned, read into a profile of its own: a later read into
                    // _profile does not change it, the pages' profile is not refilled under them,
                    // and an empty flash does not pass for the values sent.
                    profileAfterWrite = new Profile();
                    _port.ReadProfile(profileNum, profileAfterWrite);
                }
                else
                {
                    RtlAwareMessageBox.Show(
                        this,
                        Resources.ProfileNotLoaded,
                        Resources.NoData,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Gets device IMEI number.
        /// </summary>
        private void GetImeiInternal()
        {
            if (!_port.IsBusy)
            {
                // Called only from UI clicks, so the direct call is used instead of the Invoke
                // wrapper.
                BeforeSerialPortAction();
                _port.GetImei();
            }
        }

        /// <summary>
        /// Switches config control.
        /// </summary>
        private void SwitchConfigControl()
        {
            //	Clear main panel.
            mainPanel.Controls.Clear();

            //	Get new control by its qualified type name.
            string qualifiedTypeName = navigationListBox.SelectedValue.ToString();
            Control control = ConfigControlManager.Instance.GetControl(qualifiedTypeName);

            //	Add new control to panel.
            if (control != null)
            {
                mainPanel.Controls.Add(control);
                // Docked after being added so it fills mainPanel.
                control.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Loads profile from file.
        /// </summary>
        private void LoadProfileFromFile()
        {
            BackUpProfile();
            profileInfoPanelUserControl.Profile = null;
            ConfigControlManager.Instance.DropProfile();
            // Discards uncommitted row changes in the current profile. The backup above was
            // already taken with those changes committed.
            _profile.RejectChanges();

            using (FileDialog dialog = new OpenFileDialog())
            {
                dialog.CheckFileExists = true;
                dialog.Filter = Resources.ProfileFileFilter;
                dialog.Title = Resources.LoadProfileFromFileTitle;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                if (dialog.ShowDialog(Instance) == DialogResult.OK)
                {
                    if (_log.IsDebugEnabled)
                    {
                        _log.DebugFormat("LoadProfileFromFile(). File: {0}", dialog.FileName);
                    }

                    try
                    {
                        using (ProfileReader profileReader = new ProfileReader())
                        {
                            ProfileReaderResult result = profileReader.ReadFile(dialog.FileName);
                            string filename = Path.GetFileName(dialog.FileName);
                            switch (result)
                            {
                                case ProfileReaderResult.Succesfull:
                                    // Copied because the reader and its Profile are disposed when
                                    // the using block ends.
                                    _profile = (Profile)profileReader.Profile.Copy();
                                    profileInfoPanelUserControl.Source = ProfileSourceType.File;
                                    SetStatusStripText(Resources.ProfileLoaded);
                                    break;

                                case ProfileReaderResult.FileNotRecognized:
                                    string str = String.Format(
                                        CultureInfo.CurrentCulture,
                                        Resources.FileNotRecognized,
                                        filename);

                                    RtlAwareMessageBox.Show(
                                        this,
                                        str,
                                        Resources.Error,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);

                                    RestoreProfileBackup();
                                    break;

                                case ProfileReaderResult.DataEmpty:

                                    str = String.Format(
                                        CultureInfo.CurrentCulture,
                                        Resources.FileValidButNoData,
                                        filename);

                                    RtlAwareMessageBox.Show(
                                        this,
                                        str,
                                        Resources.NoData,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);

                                    RestoreProfileBackup();
                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.ErrorFormat("LoadProfileFromFile(). {0}", ex);
                        RtlAwareMessageBox.Show(
                            this,
                            String.Format(CultureInfo.CurrentCulture, Resources.FileNotRecognized, Path.GetFileName(dialog.FileName)),
                            Resources.Error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        RestoreProfileBackup();
                    }
                }
                else
                {
                    // Cancelling the dialog still needs a restore, because the profile was already
                    // unbound above.
                    RestoreProfileBackup();
                }
            }

            // Reached on every path, including a caught exception. It rebinds whichever profile is
            // current: the loaded one, the restored backup, or the unchanged one.
            profileInfoPanelUserControl.Profile = _profile;
            ConfigControlManager.Instance.SetProfile(_profile);
        }

        /// <summary>
        /// Loads default profile from file.
        /// </summary>
        private void LoadDefaultProfile()
        {
            BackUpProfile();
            profileInfoPanelUserControl.Profile = null;
            ConfigControlManager.Instance.DropProfile();
            _profile.RejectChanges();

            try
            {
                using (ProfileReader profileReader = new ProfileReader())
                {
                    if (!File.Exists(Constants.DefaultProfilePath))
                    {
                        // Extracts the embedded default only when no file exists at the path, so
                        // an existing file at that path is read instead.
                        File.WriteAllBytes(Constants.DefaultProfilePath, Resources.default_config);
                    }
                    ProfileReaderResult result = profileReader.ReadFile(Constants.DefaultProfilePath);
                    switch (result)
                    {
                        case ProfileReaderResult.Succesfull:
                            // Copied because the reader is disposed at the end of the using block.
                            _profile = (Profile)profileReader.Profile.Copy();
                            profileInfoPanelUserControl.Source = ProfileSourceType.File;
                            SetStatusStripText(Resources.ProfileLoaded);
                            break;

                        case ProfileReaderResult.FileNotRecognized:
                            string str = String.Format(
                                CultureInfo.CurrentCulture,
                                Resources.FileNotRecognized,
                                "default.xml");

                            RtlAwareMessageBox.Show(
                                this,
                                str,
                                Resources.Error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                            RestoreProfileBackup();
                            break;

                        case ProfileReaderResult.DataEmpty:
                            
                            str = String.Format(
                                CultureInfo.CurrentCulture,
                                Resources.FileValidButNoData,
                                "default.xml");

                            RtlAwareMessageBox.Show(
                                this,
                                str,
                                Resources.NoData,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);

                            RestoreProfileBackup();
                            break;
                    }



                }
            }
            catch (Exception ex)
            {
                _log.ErrorFormat("LoadDefaultProfile(). {0}", ex);
                // An ArgumentException is reported as a missing file, any other exception as a
                // file that is not a profile. Both paths restore the backup.
                if (ex is ArgumentException)
                {
                    string str = String.Format(
                    CultureInfo.CurrentCulture,
                    Resources.FileNotFound,
                    "default.xml");
                    RtlAwareMessageBox.Show(this,
                            str,
                            Resources.NoData,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
                else
                {
                    RtlAwareMessageBox.Show(this,
                            String.Format(CultureInfo.CurrentCulture, Resources.FileNotRecognized, "default.xml"),
                            Resources.Error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
                RestoreProfileBackup();
            }

            // Reached on every path so the panel and controls are bound again after being dropped
            // above.
            profileInfoPanelUserControl.Profile = _profile;
            ConfigControlManager.Instance.SetProfile(_profile);
        }

        /// <summary>
        /// Saves profile to file.
        /// </summary>
        private void SaveProfileToFile()
        {
            if (_profile.HasData)
            {
                using (FileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = Resources.SaveProfileToFileTitle;
                    dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    dialog.Filter = Resources.ProfileFileFilter;

                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        if (_log.IsDebugEnabled)
                        {
                            _log.DebugFormat("SaveProfileToFile(). File: {0}", dialog.FileName);
                        }

                        try
                        {
                            // Commits edits from the visible control so they reach the file.
                            ConfigControlManager.Instance.CommitData();
                            // Writes the data only, without an inline XML schema.
                            _profile.WriteXml(dialog.FileName, XmlWriteMode.IgnoreSchema);
                            SetStatusStripText(Resources.ProfileSaved);
                        }
                        catch (Exception ex)
                        {
                            _log.ErrorFormat("SaveProfileToFile(). {0}", ex);
                            RtlAwareMessageBox.Show(
                                this,
                                ex.Message,
                                Resources.Error,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                RtlAwareMessageBox.Show(
                    this,
                    Resources.ProfileNotLoaded,
                    Resources.NoData,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Backs up profile and it's source.
        /// </summary>
        private void BackUpProfile()
        {
            // Commits control edits first, so the backup includes changes not yet stored in the
            // profile.
            ConfigControlManager.Instance.CommitData();
            // Reset first so a profile without data cannot leave an older backup to be restored
            // later.
            _backup = null;
            if (_profile != null && _profile.HasData)
            {
                _backup = (Profile)_profile.Copy();
            }
            // The source is saved even when there is no data to back up.
            _prevSource = profileInfoPanelUserControl.Source;
        }

        /// <summary>
        /// Restores backedup profile and it's source.
        /// </summary>
        private void RestoreProfileBackup()
        {
            // With no usable backup, _profile is left as it is; only the source is restored.
            if (_backup != null && _backup.HasData)
            {
                // A copy, so later edits to _profile leave the backup intact for another restore.
                this._profile = (Profile)_backup.Copy();
            }
            // Marshalled because this is also called from port event handlers that may run off the
            // UI thread.
            MethodInvoker _delegate = new MethodInvoker(delegate
            {
                profileInfoPanelUserControl.Source = _prevSource;
            });
            if (this.InvokeRequired)
            {
                this.Invoke(_delegate);
            }
            else
            {
                _delegate();
            }
        }

        /// <summary>
        /// After a request that got no answer: no read-back is awaited any more, and a read that
        /// had dropped the profile from the pages brings back the previous one, as a failed read
        /// does in _port_ProfileReceived.
        /// </summary>
        private void RestoreAfterFailedRequest()
        {
            waitProfileForCompare = false;
            if (ConfigControlManager.Instance.GetProfile() == null)
            {
                RestoreProfileBackup();
                this.Invoke(new MethodInvoker(delegate
                {
                    profileInfoPanelUserControl.Profile = _profile;
                    ConfigControlManager.Instance.SetProfile(_profile);
                }));
            }
        }

        #endregion Functions

        #region Event handlers

        /// <summary>
        /// Handles navigation list box selected index change event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void navigationListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips rebuilding the panel when the event fires without an actual index change.
            if (_prevNavigationListBoxIndex == navigationListBox.SelectedIndex)
            {
                return;
            }
            else
            {
                _prevNavigationListBoxIndex = navigationListBox.SelectedIndex;
            }

            SwitchConfigControl();
        }

        /// <summary>
        /// Handles read Profile from Flash No. 0 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(0);
        }

        /// <summary>
        /// Handles read Profile from Flash No. 1 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(1);
        }


        /// <summary>
        /// Handles read Profile from Flash No. 2 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(2);
        }

        /// <summary>
        /// Handles read Profile from Flash No. 3 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(3);
        }

        /// <summary>
        /// Handles read Profile from Flash No. 4 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(4);
        }

        

        /// <summary>
        /// Handles save Profile to Flash No. 1 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SendProfileInternal(1);
        }

        /// <summary>
        /// Handles save Profile to Flash No. 2 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SendProfileInternal(2);
        }

        /// <summary>
        /// Handles save Profile to Flash No. 3 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile3ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SendProfileInternal(3);
        }

        /// <summary>
        /// Handles save Profile to Flash No. 4 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profile4ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SendProfileInternal(4);
        }

        /// <summary>
        /// Handles load Profile from File item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void loadProfileFromFileToolStripButton_Click(object sender, EventArgs e)
        {
            LoadProfileFromFile();
        }

        /// <summary>
        /// Handles save Profile to File item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void saveProfileToFileToolStripButton_Click(object sender, EventArgs e)
        {
            SaveProfileToFile();
        }

        /// <summary>
        /// Handles get IMEI tool strip item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void getImeiToolStripButton_Click(object sender, EventArgs e)
        {
            GetImeiInternal();
        }

        /// <summary>
        /// Handles load Profile from File menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void loadProfileFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadProfileFromFile();
        }

        /// <summary>
        /// Handles save Profile to File menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void saveProfileToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProfileToFile();
        }

        /// <summary>
        /// Handles exit menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles read Profile from Flash No. 0 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profileNo1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired to the "Flash no. 0" item (profileNo0ToolStripMenuItem) despite its name, and
            // reads profile 0.
            ReadProfileInternal(0);
        }

        /// <summary>
        /// Handles read Profile from Flash No. 1 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Wired to the Device menu's "Flash no. 1" item, which shares the F1 shortcut with the
            // toolbar item.
            ReadProfileInternal(1);
        }

        /// <summary>
        /// Handles read Profile from Flash No. 2 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profileNo3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(2);
        }

        /// <summary>
        /// Handles read Profile from Flash No. 3 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profileNo3ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(3);
        }

        /// <summary>
        /// Handles read Profile from Flash No. 4 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void profileNo4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadProfileInternal(4);
        }


        /// <summary>
        /// Handles save Profile to Flash No. 1 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void flashNo1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendProfileInternal(1);
        }

        /// <summary>
        /// Handles save Profile to Flash No. 2 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void flashNo2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendProfileInternal(2);
        }

        /// <summary>
        /// Handles save Profile to Flash No. 3 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void flashNo3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendProfileInternal(3);
        }

        /// <summary>
        /// Handles save Profile to Flash No. 4 menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void flashNo4ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SendProfileInternal(4);
        }

        /// <summary>
        /// Handles saveProfile1ToFlashToolStripMenuItem click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void saveProfile1ToFlashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bound to Ctrl+F1. Like the toolbar button, it always writes profile 1.
            SendProfileInternal(1);
        }


        /// <summary>
        /// Handles sendProfile1ToolStripButton click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void sendProfile1ToolStripButton_Click(object sender, EventArgs e)
        {
            SendProfileInternal(1);
        }

        /// <summary>
        /// Handles get IMEI menu item click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void getIMEINumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetImeiInternal();
        }


        /// <summary>
        /// Handles Profile sent event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_ProfileSent(object sender, ProfileSentEventArgs e)
        {
            if (e.Sent)
            {
                // The editor keeps working on the values that were sent: the re-read below fills
                // this copy and gives it to the pages. A profile that was not sent stays the
                // pages' own.
                _profile = profileBeforeWrite;
                SetStatusStripText(Resources.VerificationData);
                // One-shot timer: the 500 ms due time fires once, and Timeout.Infinite disables
                // any repeat. A false Sent value schedules nothing.
                System.Threading.Timer timer = new System.Threading.Timer(new TimerCallback(ReadProfileForCompare));
                timer.Change(500, Timeout.Infinite);


            }
        }

        /// <summary>
        /// Runs on a timer thread, which is why the Invoke variant is used to disable the controls.
        /// It reads the flash profile that was sent, the number used in the verification status
        /// messages. The state is the one-shot timer itself, released here.
        /// </summary>
        void ReadProfileForCompare(Object state)
        {
            ((System.Threading.Timer)state).Dispose();
            InvokeBeforeSerialPortAction();
            _port.ReadProfile(profileNumForCompare, _profile);

        }

        /// <summary>
        /// Handles profile received event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_ProfileReceived(object sender, ProfileReceivedEventArgs e)
        {
            // This branch handles the read-back after a write, not a user read. It compares the
            // profile captured before sending with the copy read back from the device and lists
            // any differing parameters. It clears the flag and returns early, so the read handling
            // below (backup restore, source change, rebinding) is skipped for that read-back.
            if (waitProfileForCompare)
            {
                string differences ="";
                InvokeAfterSerialPortAction();
                // Equals_ShowsError fills differences with the mismatching parameters. An empty
                // string is passed in so only this comparison's output is shown.
                if (!profileBeforeWrite.Equals_ShowsError(profileAfterWrite, ref differences))
                {
                    SetStatusStripText(
                   String.Format(CultureInfo.CurrentCulture, Resources.ProfileNotSavedToFlash, profileNumForCompare));
                    MessageBox.Show("Parameter(s) haven't written:\n\n" + differences, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }
                else
                {
                    SetStatusStripText(
                    String.Format(CultureInfo.CurrentCulture, Resources.ProfileSavedToFlashStatusMsg, profileNumForCompare));
                    
                }
                waitProfileForCompare = false;
                return;
            }
#region profile read part

            // Stays empty if the result is none of the three cases, and the status strip is then
            // cleared.
            string str = String.Empty;
            switch (e.Result)
            {
                case ProfileReceivedResult.Succes:
                    str = Resources.ProfileReceived;
                    break;

                case ProfileReceivedResult.Fail:
                    str = Resources.ProfileReceivedFailed;
                    break;

                case ProfileReceivedResult.Empty:
                    str = Resources.ProfileNotReceived;
                    break;
            }

            // Any result other than success brings back the profile and source saved by
            // BackUpProfile. ReadProfileInternal cleared both before reading.
            if (e.Result != ProfileReceivedResult.Succes)
            {
                RestoreProfileBackup();

                if (e.Result == ProfileReceivedResult.Fail)
                {
                    MethodInvoker _delegate = new MethodInvoker(delegate
                    {
                        RtlAwareMessageBox.Show(
                        MainForm.Instance,
                        Resources.ProfileReadErrorDetails,
                        Resources.ProfileReadErrorTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    });

                    this.Invoke(_delegate);
                }
            }
            else
            {
                MethodInvoker _delegate = new MethodInvoker(delegate
                {
                    profileInfoPanelUserControl.Source = ProfileSourceType.Flash;
                });

                this.Invoke(_delegate);
            }

            MethodInvoker _bindProfile = new MethodInvoker(delegate
            {
                // Binds whatever _profile now holds: the data just read, or the restored backup
                // after a failure.
                profileInfoPanelUserControl.Profile = _profile;
                ConfigControlManager.Instance.SetProfile(_profile);
            });

            if (this.InvokeRequired)
            {
                // BeginInvoke only queues the rebind. It can therefore run after the status text
                // and control re-enable below.
                this.BeginInvoke(_bindProfile);
            }
            else
            {
                _bindProfile();
            }
            
            SetStatusStripText(str);
            InvokeAfterSerialPortAction();
#endregion profile read part
        }

        /// <summary>
        /// Handles device found event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_DeviceFound(object sender, DeviceFoundEventArgs e)
        {
            // Only the not-found case is handled here.
            if (!e.Found)
            {
                RestoreAfterFailedRequest();
                InvokeAfterSerialPortAction();
                SetStatusStripText(string.Empty);
                MethodInvoker _method = new MethodInvoker(delegate
                {
                    // The text depends on whether the port is open at the moment the box is shown.
                    // The port name is the format argument.
                    string fmt = _port.IsOpen ? Resources.DeviceNotFoundMsg : Resources.PortNotOpened;
                    RtlAwareMessageBox.Show(
                        this,
                        string.Format(fmt, _port.PortName),
                        Resources.DeviceNotFoundTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                });
                this.Invoke(_method);
            }
        }

        /// <summary>
        /// Handles imei received event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_ImeiReceived(object sender, ImeiReceivedEventArgs e)
        {
            SingleParamMethodInvoker _delegate = new SingleParamMethodInvoker(delegate(object parameter)
            {
                InvokeAfterSerialPortAction();
                // A null or empty IMEI is shown as "(none)".
                using (ImeiForm form = new ImeiForm(string.IsNullOrEmpty(e.Imei) ? "(none)" : e.Imei))
                {
                    form.ShowDialog(this);
                }
            });

            if (this.InvokeRequired)
            {
                this.Invoke(_delegate, new object[] { e.Imei });
            }
            else
            {
                _delegate(e.Imei);
            }
        }

        /// <summary>
        /// Handles port communication timeout event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_Timeout(object sender, EventArgs e)
        {
            RestoreAfterFailedRequest();
            // The controls are re-enabled only after this message is dismissed.
            RtlAwareMessageBox.Show(Resources.Timeout);
            InvokeAfterSerialPortAction();
        }

        /// <summary>
        /// Handles port error event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_Error(object sender, GpsSerialPortErrorEventArgs e)
        {
            // Events carrying no exception are ignored.
            if (e.Error != null)
            {
                RestoreAfterFailedRequest();
                InvokeAfterSerialPortAction();

                MethodInvoker _method = new MethodInvoker(delegate
                {
                    // The panel is updated only when Close reports the port was closed.
                    if (_port.Close())
                    {
                        profileInfoPanelUserControl.UpdateGUIOnClose();
                    }

                    RtlAwareMessageBox.Show(
                        this,
                        e.Error.Message,
                        Resources.Error,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                });

                this.Invoke(_method);
            }
        }

        /// <summary>
        /// Handles device reseted event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_DeviceReseted(object sender, DeviceResetEventArgs e)
        {
            MethodInvoker _method = new MethodInvoker(delegate
            {
                InvokeAfterSerialPortAction();
                MessageBox.Show(
                    string.Format("Device reset done."),
                    "device reset",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                SetStatusStripText(string.Empty);
            });
            if (this.InvokeRequired)
            {
                this.Invoke(_method);
            }
            else
            {
                _method();
            }
        }

        /// <summary>
        /// Handles actual profile received event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_ActualProfileReceived(object sender, ActualProfileReceivedEventArgs e)
        {
            MethodInvoker _method = new MethodInvoker(delegate
            {
                InvokeAfterSerialPortAction();
                MessageBox.Show(
                    string.Format("Actual profile = {0}", e.ProfileNr),
                    string.Empty,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                SetStatusStripText(string.Empty);
            });
            if (this.InvokeRequired)
            {
                this.Invoke(_method);
            }
            else
            {
                _method();
            }
        }

        /// <summary>
        /// Handles code version received event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void _port_CodeVersionReceived(object sender, CodeVersionReceivedEventArgs e)
        {
            MethodInvoker _method = new MethodInvoker(delegate
            {
                InvokeAfterSerialPortAction();

                SetStatusStripText(string.Empty);

                Version codeVersion = e.CodeVersion;

                if (softwareVersion.Minor == codeVersion.Minor && softwareVersion.Build == codeVersion.Build)
                {
                    // The global parameters are requested only after a matching code version.
                    GetParametersInternal();
                }
                else
                {
                    RtlAwareMessageBox.Show(
                        this,
                        string.Format(Resources.VersionMismatch, "\r\n", string.Format("X.{0}.{1}.Y", codeVersion.Minor, codeVersion.Build)),
                        Resources.Warning,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            });

            if (this.InvokeRequired)
            {
                this.Invoke(_method);
            }
            else
            {
                _method();
            }

        }

        private void _port_ModemCodeVersionReceived(object sender, CodeVersionReceivedEventArgs e)
        {
            MethodInvoker _method = new MethodInvoker(delegate
            {

                // Sets the modem version text only. It leaves the busy state and status strip
                // unchanged.
                profileInfoPanelUserControl.SetModemVesion(e.CodeVersion.ToString());
            });

            if (this.InvokeRequired)
            {
                this.Invoke(_method);
            }
            else
            {
                _method();
            }

        }

        /// <summary>
        /// Handles GPS parameters received event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        void _port_ParametersReceived(object sender, ParametersReceivedEventArgs e)
        {
            MethodInvoker _method = new MethodInvoker(delegate
            {
                InvokeAfterSerialPortAction();
                SetStatusStripText(string.Empty);
                using (Form form = new GlobalParametersForm(e.Parameters))
                {
                    form.ShowDialog(this);
                }
            });

            if (this.InvokeRequired)
            {
                this.Invoke(_method);
            }
            else
            {
                _method();
            }
        }

        /// <summary>
        /// Handles main form location change event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            // Only the normal state is stored, so maximized or minimized bounds do not overwrite
            // the saved restore location.
            if (WindowState == FormWindowState.Normal)
            {
                Settings.Default.MainFormLocation = Location;
            }
        }

        /// <summary>
        /// Handles main form resize event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Only the normal state is stored, so the saved size is the restore size. Only once
            // shown: the autoscaling in InitializeComponent resizes before the saved size is read.
            if (WindowState == FormWindowState.Normal && Visible)
            {
                Settings.Default.MainFormWidth = Width;
                Settings.Default.MainFormHeight = Height;
            }
        }

        /// <summary>
        /// Handles Form closing event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Empty event args.</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.MainFormWindowState = WindowState;

            // Both stores are written on close. The size and location above change only the
            // in-memory settings until then.
            AppConfig.Instance.Save();
            Settings.Default.Save();
        }

        /// <summary>
        /// Handles resetDeviceToolStripButton click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void resetDeviceToolStripButton_Click(object sender, EventArgs e)
        {
            ResetDeviceInternal();
        }

        /// <summary>
        /// Handles resetDeviceToolStripMenuItem click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void resetDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetDeviceInternal();
        }

        /// <summary>
        /// Handles actualProfilrToolStripButton click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void actualProfileToolStripButton_Click(object sender, EventArgs e)
        {
            GetActualProfileInternal();
        }

        /// <summary>
        /// Handles getActualProfileToolStripMenuItem click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void getActualProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetActualProfileInternal();
        }

        /// <summary>
        /// Resests device.
        /// </summary>
        private void ResetDeviceInternal()
        {
            if (!_port.IsBusy)
            {
                SetStatusStripText(Resources.ResetingDevice);

                BeforeSerialPortAction();
                _port.ResetDevice();
            }
        }

        /// <summary>
        /// Gets device actual profile.
        /// </summary>
        private void GetActualProfileInternal()
        {
            if (!_port.IsBusy)
            {
                SetStatusStripText(Resources.GettingActualProfile);

                BeforeSerialPortAction();
                // The actual profile uses the same periodic-info request as the code version, with
                // a different selector.
                _port.GetPeriodicInfo(PeriodicInfoData.ActualProfile);
            }
        }

        /// <summary>
        /// Gets device code version.
        /// </summary>
        private void GetCodeVersionInternal()
        {
            if (!_port.IsBusy)
            {
                SetStatusStripText(Resources.GettingCodeVersion);

                BeforeSerialPortAction();
                _port.GetPeriodicInfo(PeriodicInfoData.CodeVersion);
            }
        }

        /// <summary>
        /// Gets GPS parameters.
        /// </summary>
        private void GetParametersInternal()
        {
            if (!_port.IsBusy)
            {
                SetStatusStripText(Resources.ReadingParameters);

                BeforeSerialPortAction();
                _port.ReadParameters();
            }
        }

        /// <summary>
        /// Handles getGlobalParametescToolStripButton click event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void getGlobalParametersToolStripButton_Click(object sender, EventArgs e)
        {
            // The Global parameters button first asks for the code version.
            // _port_CodeVersionReceived then decides whether the parameters are read.
            GetCodeVersionInternal();
        }

        private void loadDefaultProfileToolStripButton_Click(object sender, EventArgs e)
        {
            LoadDefaultProfile();
        }

        private void loadDefaultProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadDefaultProfile();
        }

        private void sendFileToolStripButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = false;
                dialog.Title = "Select file to transmit ...";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.Filter = string.Format(Resources.FlashFilesFilterFormat, ".cfw");

                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (FileTransmissionForm form = new FileTransmissionForm(dialog.FileName))
                    {
                        form.ShowDialog(this);
                    }
                }
            }
        }

        private void getFirmwareToolStripButton_Click(object sender, EventArgs e)
        {
            // Unlike the other device commands, this skips the IsBusy check and
            // BeforeSerialPortAction. The received handler still calls
            // InvokeAfterSerialPortAction.
            _port.GetFirmwareVersion();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The form opens with the default profile. On the first run this extracts the embedded
            // file.
            LoadDefaultProfile();
        }
        #endregion Event handlers


    }
}
