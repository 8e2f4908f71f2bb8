/*
 * Edits the IO records of a profile through one form: the type combo picks one of twenty IO
 * records by its IOId, and the enable, priority, level, operand and averaging controls are bound
 * through a single BindingSource to that record's row in _profile.IO. The SetDataBindings and
 * ClearDataBindings overrides build and tear down those bindings; until the first builds
 * _bindingSource, selecting a type does not touch the profile. A byte budget is kept alongside: 64
 * bytes less a 33-byte prefix, less the size of every enabled IO and 2 bytes for each geofence
 * frame that has events. It is recomputed from the profile on enable changes, visibility changes
 * and every paint, and shown in labelBytesLeft. ErrorProviders flag a high level below the low
 * level and a priority/operand pair that is not allowed together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using FM32XXConfigurator.Common;

namespace FM32XXConfigurator.Configuration {
    /// <summary>
    /// IOunit's configuration user control
    /// </summary>
    public partial class IOUserControl : ConfigurationPanelUserControl, IConfigurationControl {
        /// <summary>
        /// Maximum number of IO bytes can be allocated
        /// </summary>
        private const int maxSizeIOElements = 64;

        /// <summary>
        /// IO prefix size
        /// </summary>
        private const int prefixSizeIOElements = 33;

        /// <summary>
        /// Current IO elements size
        /// </summary>
        private int currentSizeIOElements;

        /// <summary>
        /// Bytes each IO record takes when enabled, in the same order as ioTypes, so
        /// CalculateBytesLeft reads it by the same loop index. Entries 15 to 19 cost nothing. For
        /// example, enabling entries 10 and 4 uses 5 + 3 = 8 bytes.
        /// </summary>
        private static readonly KeyValuePair<int, int>[] ioSize = new KeyValuePair<int, int>[] {
            new KeyValuePair<int,int>( 0,  2 ),
            new KeyValuePair<int,int>( 1,  2 ),
            new KeyValuePair<int,int>( 2,  2 ),
            new KeyValuePair<int,int>( 3,  2 ),
            new KeyValuePair<int,int>( 4,  3 ),
            new KeyValuePair<int,int>( 5,  3 ),
            new KeyValuePair<int,int>( 6,  3 ),
            new KeyValuePair<int,int>( 7,  2 ),
            new KeyValuePair<int,int>( 8,  3 ),
            new KeyValuePair<int,int>( 9,  2 ),
            new KeyValuePair<int,int>( 10, 5 ),
            new KeyValuePair<int,int>( 11, 5 ),
            new KeyValuePair<int,int>( 12, 3 ),
            new KeyValuePair<int,int>( 13, 3 ),
            new KeyValuePair<int,int>( 14, 3 ),
            new KeyValuePair<int,int>( 15, 0 ),
            new KeyValuePair<int,int>( 16, 0 ),
            new KeyValuePair<int,int>( 17, 0 ),
            new KeyValuePair<int,int>( 18, 0 ),
            new KeyValuePair<int,int>( 19, 0 ),
        };

        /// <summary>
        /// Possible values for IO's type
        /// </summary>
        private static KeyValuePair<int, string>[] ioTypes = { 
            new KeyValuePair<int, string>( 0,  Properties.Resources.IOType_DigitalInput1 ),
            new KeyValuePair<int, string>( 1,  Properties.Resources.IOType_DigitalInput2 ),
            new KeyValuePair<int, string>( 2,  Properties.Resources.IOType_DigitalOutput1 ),
            new KeyValuePair<int, string>( 3,  Properties.Resources.IOType_DigitalOutput2 ),
            new KeyValuePair<int, string>( 4,  Properties.Resources.IOType_PDOP ),
            new KeyValuePair<int, string>( 5,  Properties.Resources.IOType_HDOP ),
            new KeyValuePair<int, string>( 6,  Properties.Resources.IOType_ExternalPowerVoltage ),
            new KeyValuePair<int, string>( 7,  Properties.Resources.IOType_GPSPower ),
            new KeyValuePair<int, string>( 8,  Properties.Resources.IOType_PCBTemperature ),
            new KeyValuePair<int, string>( 9,  Properties.Resources.IOType_MovementSensor ),
            new KeyValuePair<int, string>( 10, Properties.Resources.IOType_Odometer ),
            new KeyValuePair<int, string>( 11, Properties.Resources.IOType_OperatorCode ),
            new KeyValuePair<int, string>( 12, Properties.Resources.IOType_Speedometer ),
            new KeyValuePair<int, string>( 13, Properties.Resources.IOType_BatteryVoltage ),
            new KeyValuePair<int, string>( 14, Properties.Resources.IOType_BatteryCurrent ),
            new KeyValuePair<int, string>( 15, Properties.Resources.IOType_Reserved ),
            new KeyValuePair<int, string>( 16, Properties.Resources.IOType_Reserved ),
            new KeyValuePair<int, string>( 17, Properties.Resources.IOType_Reserved ),
            new KeyValuePair<int, string>( 18, Properties.Resources.IOType_Reserved ),
            new KeyValuePair<int, string>( 19, Properties.Resources.IOType_Reserved )
        };

        /// <summary>
        /// Data source of priorityComboBox: the resource text is displayed and the IOPriority byte
        /// is the value written to the row's Priority column.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] priorities = new KeyValuePair<string, byte>[] {
            new KeyValuePair<string, byte>(Properties.Resources.Priority_Low,    (byte)IOPriority.Low), 
            new KeyValuePair<string, byte>(Properties.Resources.Priority_High,   (byte)IOPriority.High),
            new KeyValuePair<string, byte>(Properties.Resources.Priority_Panic,  (byte)IOPriority.Panic)
        };

        /// <summary>
        /// Data source of opComboBox: the resource text is displayed and the IOOperand byte is the
        /// value written to the row's Operand column.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] operands = new KeyValuePair<string, byte>[] {
            new KeyValuePair<string, byte>(Properties.Resources.OnRangeExit,     (byte)IOOperand.OnRangeExit), 
            new KeyValuePair<string, byte>(Properties.Resources.OnRangeEntrance, (byte)IOOperand.OnRangeEntrance),
            new KeyValuePair<string, byte>(Properties.Resources.OnBoth,          (byte)IOOperand.OnBoth), 
            new KeyValuePair<string, byte>(Properties.Resources.Monitoring,      (byte)IOOperand.Monitoring),
            new KeyValuePair<string, byte>(Properties.Resources.Hysteresis,      (byte)IOOperand.Hysteresis)
        };

        /// <summary>
        /// Created in SetDataBindings over _profile.IO; while it is null the selection and
        /// byte-count handlers skip all profile lookups.
        /// </summary>
        private BindingSource _bindingSource;

        /// <summary>
        /// Possible values for IO enable state
        /// </summary>
        private KeyValuePair<string, byte>[] enableValues = { 
            new KeyValuePair<string, byte>( Properties.Resources.ResourceManager.GetString(string.Format("IOEnableValue_{0}", (byte)IOEnableValue.Disabled)) , (byte)IOEnableValue.Disabled ),
            new KeyValuePair<string, byte>( Properties.Resources.ResourceManager.GetString(string.Format("IOEnableValue_{0}", (byte)IOEnableValue.Enabled)) , (byte)IOEnableValue.Enabled )
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="IOUserControl"/> class.
        /// </summary>
        public IOUserControl() {
            // The designer controls must exist before the combos below are filled.
            InitializeComponent();

            // Items are added in ioTypes order, so a combo index equals the IOId in the key, which
            // the handlers rely on.
            foreach (KeyValuePair<int, string> pair in ioTypes) {
                typeComboBox.Items.Add(string.Format("{0} : {1}", pair.Key, pair.Value));
            }
            // No binding source exists yet, so this selection only gives the combo a current item.
            typeComboBox.SelectedIndex = 0;
            typeComboBox.MaxDropDownItems = ioTypes.Length;

            enableComboBox.DisplayMember = "Key";
            enableComboBox.ValueMember = "Value";
            // Setting DataSource makes the enable combo's SelectedIndexChanged fire and relabel
            // the item at the type combo's current index, which is why a type is already selected
            // above.
            enableComboBox.DataSource = enableValues;
            enableComboBox.MaxDropDownItems = enableValues.Length;

            priorityComboBox.DisplayMember = "Key";
            priorityComboBox.ValueMember = "Value";
            // Both combos carry byte values so CheckPriorityAndOperands can convert them; their
            // change handlers may fire here before the other combo has a source, which that method
            // guards against.
            priorityComboBox.DataSource = priorities;

            opComboBox.DisplayMember = "Key";
            opComboBox.ValueMember = "Value";
            opComboBox.DataSource = operands;

            typeComboBox.SelectedIndex = 0;
            // CheckEnabled below casts SelectedValue to byte, so an item must be selected first.
            enableComboBox.SelectedIndex = 0;

            // Check if data was binded to enabled or disabled panel
            CheckEnabled();
            // Set IO elements size to 0
            currentSizeIOElements = 0;
        }

        /// <see cref="ConfigurationPanelUserControl.EndEdit"/>
        public override void EndEdit() {
            // After the base class finishes its edit, the pending changes to the current IO row
            // are committed to the table.
            base.EndEdit();
            if (_bindingSource != null) {
                _bindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings() {
            base.SetDataBindings();

            // Remove all existing items from combo box
            typeComboBox.Items.Clear();

            // Add all IO types
            for (int i = 0; i < ioTypes.Length; i++) {
                // Takes the first row with this IOId; a profile lacking any IOId from 0 to 19
                // makes this indexing throw.
                DataRow row = _profile.IO.Select(string.Format("IOId={0}", ioTypes[i].Key))[0];
                IOEnableValue enableStatus = (IOEnableValue)Enum.ToObject(typeof(IOEnableValue), row["Enable"]);

                // The label shows the state: plain for Disabled, tagged with the Enabled text for
                // Enabled, and any other stored value is shown with its own resource text next to
                // the type name.
                switch (enableStatus) {
                    case IOEnableValue.Disabled:
                        typeComboBox.Items.Add(string.Format("{0} : {1}", ioTypes[i].Key, ioTypes[i].Value));
                        break;
                    case IOEnableValue.Enabled:
                        typeComboBox.Items.Add(string.Format("{0} : ({2}) {1}", ioTypes[i].Key, ioTypes[i].Value, Properties.Resources.Enabled));
                        // Enabled records also add their size to the running field total.
                        currentSizeIOElements += ioSize[i].Value;
                        break;
                    default:
                        typeComboBox.Items.Add(string.Format("{0} : {2} (default {1})", ioTypes[i].Key, ioTypes[i].Value,
                                Properties.Resources.ResourceManager.GetString(string.Format("IOEnableValue_{0}", (int)enableStatus)))
                        );
                        break;
                }
            }


            // An empty data member binds to the IO table itself, so Position selects a row and the
            // bound controls follow it.
            _bindingSource = new BindingSource(_profile.IO, string.Empty);

            // With the binding source in place, this moves the bound controls to the row with IOId
            // 0 through typeComboBox_SelectedIndexChanged.
            typeComboBox.SelectedIndex = 0;

            Binding binding = enableComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable");
            // OnPropertyChanged writes the choice into the row at once instead of waiting for
            // validation, so byte counts read from the table see it.
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // Any stored Enable value of 1 or more is shown as Enabled and 0 as Disabled; a stored
            // 2, for example, displays as Enabled.
            binding.Format += delegate(object sender, ConvertEventArgs e) {
                byte value = Convert.ToByte(e.Value);
                e.Value = (byte)((value >= 1) ? IOEnableValue.Enabled : IOEnableValue.Disabled);
            };

            priorityComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Priority");
            priorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // The level boxes bind their Text without formatting, and the limits are reset to the
            // full Int32 range after binding.
            SetBindingHandlers(hlevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "HighLevel", false, DataSourceUpdateMode.OnPropertyChanged));
            hlevelNumericUpDown.Minimum = Int32.MinValue;
            hlevelNumericUpDown.Maximum = Int32.MaxValue;

            SetBindingHandlers(lLevelNumericUpDown.DataBindings.Add("Text", _bindingSource, "LowLevel", false, DataSourceUpdateMode.OnPropertyChanged));
            lLevelNumericUpDown.Minimum = Int32.MinValue;
            lLevelNumericUpDown.Maximum = Int32.MaxValue;

            // These subscriptions are paired with the removals in ClearDataBindings, so rebinding
            // does not attach the handlers twice.
            hlevelNumericUpDown.TextChanged += levelNumericUpDown_TextChanged;
            lLevelNumericUpDown.TextChanged += levelNumericUpDown_TextChanged;

            opComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Operand");
            opComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            SetBindingHandlers(avgNumericUpDown.DataBindings.Add("Text", _bindingSource, "AvgCounter", false, DataSourceUpdateMode.OnPropertyChanged));

            // The budget is computed now that _bindingSource is set, so the enabled IO sizes are
            // included.
            ShowBytesLeft(CalculateBytesLeft());
        }

        /// <summary>
        /// Reverses SetDataBindings: the bindings on each bound control are removed along with the
        /// level TextChanged handlers.
        /// </summary>
        protected override void ClearDataBindings() {
            base.ClearDataBindings();
            enableComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            hlevelNumericUpDown.DataBindings.Clear();
            lLevelNumericUpDown.DataBindings.Clear();
            opComboBox.DataBindings.Clear();
            avgNumericUpDown.DataBindings.Clear();
            hlevelNumericUpDown.TextChanged -= levelNumericUpDown_TextChanged;
            lLevelNumericUpDown.TextChanged -= levelNumericUpDown_TextChanged;
        }

        /// <summary>
        /// Checks is data was binded to enabled disabled panel
        /// </summary>
        private void CheckEnabled() {
            // The parameter table is editable only while the selected record is not Disabled;
            // SelectedValue must hold a byte here, as in enableValues.
            paramsTableLayoutPanel.Enabled = (byte)enableComboBox.SelectedValue != (byte)IOEnableValue.Disabled;
        }

        private void typeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndex is -1 while the items are cleared and refilled in SetDataBindings, so
            // nothing is looked up then.
            if (typeComboBox.SelectedIndex == -1)
                return;
            // Если выбранная запись есть в профиле  
            if (_bindingSource != null) {
                // The combo index is used as the IOId, which holds because items follow the order
                // of ioTypes.
                int index = _bindingSource.Find("IOId", typeComboBox.SelectedIndex);
                if (index != -1) {
                    // Lifting the limit before moving Position keeps a 59 limit left over from
                    // record 9 from clamping the next record's averaging constant.
                    avgNumericUpDown.Maximum = 2592000;
                    // Set bytes left
                    ShowBytesLeft(CalculateBytesLeft());

                    _bindingSource.Position = index;

                    // Limit the averaging constant for record 9
                    if (index == 9) {
                        // For binding position 9 the stored value is read before Maximum drops to
                        // 59 and is written back afterwards, so lowering the limit does not leave
                        // a changed value in the row.
                        int AvgCounter = (int)((DataRowView)_bindingSource.Current)["AvgCounter"];
                        avgNumericUpDown.Maximum = 59;
                        ((DataRowView)_bindingSource.Current)["AvgCounter"] = AvgCounter;
                    }
                } else {
                    // With no row for this IOId, the enable combo falls back to its first item,
                    // Disabled, and the parameter table is turned off.
                    enableComboBox.SelectedIndex = 0;
                    CheckEnabled();
                }
            }
        }

        private void enableComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            int typeComboBoxIndex = typeComboBox.SelectedIndex;
            // Relabels only the currently selected type item; the field total is reset, while
            // CalculateBytesLeft recounts everything from the table.
            IOEnableValue enable = (IOEnableValue)Enum.ToObject(typeof(IOEnableValue), enableComboBox.SelectedValue);

            currentSizeIOElements = 0;

            switch (enable) {
                case IOEnableValue.Disabled:
                    typeComboBox.Items[typeComboBoxIndex] = string.Format("{0} : {1}", ioTypes[typeComboBoxIndex].Key, ioTypes[typeComboBoxIndex].Value);
                    break;
                case IOEnableValue.Enabled:
                    typeComboBox.Items[typeComboBoxIndex] = string.Format("{0} : ({2}) {1}", ioTypes[typeComboBoxIndex].Key, ioTypes[typeComboBoxIndex].Value, Properties.Resources.Enabled);
                    break;
                default:
                    typeComboBox.Items[typeComboBoxIndex] = string.Format("{0} : {2} (default {1})", ioTypes[typeComboBoxIndex].Key, ioTypes[typeComboBoxIndex].Value,
                            Properties.Resources.ResourceManager.GetString(string.Format("IOEnableValue_{0}", (int)enable))
                    );
                    break;
            }

            CheckEnabled();
            // The budget is read from the table rows, and the Paint handler recalculates it as
            // well, so the label follows the row's Enable value.
            ShowBytesLeft(CalculateBytesLeft());
        }


        /// <summary>
        /// Shows the bytes left.
        /// </summary>
        /// <param name="count">The count.</param>
        private void ShowBytesLeft(int count) {
            // A negative count means the enabled elements exceed the budget, and the overload is
            // shown as a positive number. A font is made only when the style changes, because this
            // runs on every paint.
            if (count < 0) {
                labelBytesLeft.Text = string.Format("Bytes overload: {0}", count * (-1));
                if (!labelBytesLeft.Font.Bold)
                    labelBytesLeft.Font = new System.Drawing.Font(labelBytesLeft.Font, System.Drawing.FontStyle.Bold);
                labelBytesLeft.Enabled = true;
            } else {
                labelBytesLeft.Text = string.Format("Bytes available: {0}", count);
                if (labelBytesLeft.Font.Style != System.Drawing.FontStyle.Regular)
                    labelBytesLeft.Font = new System.Drawing.Font(labelBytesLeft.Font, System.Drawing.FontStyle.Regular);
                labelBytesLeft.Enabled = false;
            }
        }

        /// <summary>
        /// Calculates the bytes left.
        /// </summary>
        private int CalculateBytesLeft() {
            // This local hides the field, so the result is always counted afresh from the table
            // rows.
            int currentSizeIOElements = 0;
            if (_bindingSource != null) {
                // Worked example: with entries 10 and 4 enabled, 64 - 8 - 33 leaves 23; two
                // geofence frames with events take another 4, giving 19.
                for (int i = 0; i < ioTypes.Length; i++) {
                    try {
                        DataRow row = _profile.IO.Select(string.Format("IOId={0}", ioTypes[i].Key))[0];
                        IOEnableValue enableStatus = (IOEnableValue)Enum.ToObject(typeof(IOEnableValue), row["Enable"]);

                        if (enableStatus == IOEnableValue.Enabled) {
                            currentSizeIOElements += ioSize[i].Value;
                        }
                    }
                    catch {
                        // If a row lookup or conversion fails, the budget counted up to this point
                        // is returned without subtracting the geofence records.
                        return maxSizeIOElements - currentSizeIOElements - prefixSizeIOElements;
                    }
                }
            }
            // Calculate eventual records
            return maxSizeIOElements - currentSizeIOElements - prefixSizeIOElements - CountEventualRecords();
        }

        /// <summary>
        /// Each of geofence frames 1 to 5 that has any enter or exit events costs a flat 2 bytes,
        /// whatever the count. A frame with one enter and one exit event adds 2, and five such
        /// frames add 10. A missing frame row throws from the Select indexing, which is not caught
        /// here.
        /// </summary>
        private int CountEventualRecords() {
            if (_profile == null)
                return 0;

            int eventData = 0;
            for (int frameId = 1; frameId <= 5; frameId++) {
                DataRow row = _profile.GeofenceFrame_Hlp.Select(string.Format("FrameId={0}", frameId))[0];
                int eventCount = Convert.ToInt16(row["EnterEvent"].ToString()) + Convert.ToInt16(row["ExitEvent"].ToString());

                if (eventCount > 0)
                    eventCount = 2;
                eventData += eventCount;
            }
            return eventData;
        }

        private void opComboBox_SelectedValueChanged(object sender, EventArgs e) {
            // Any change of operand or priority rechecks the pair, so the error follows whichever
            // combo was changed last.
            CheckPriorityAndOperands();
        }

        private void priorityComboBox_SelectedValueChanged(object sender, EventArgs e) {
            CheckPriorityAndOperands();
        }

        private void CheckPriorityAndOperands() {
            // Either combo can fire before the other has a data source, so a missing value skips
            // the check.
            if (opComboBox.SelectedValue == null || priorityComboBox.SelectedValue == null)
                return;
            var operand = Convert.ToInt32(opComboBox.SelectedValue);
            var priority = Convert.ToInt32(priorityComboBox.SelectedValue);

            // The OnBoth operand is flagged when the priority byte lies between 0x04 and 0x07
            // inclusive.
            bool swInRange = priority >= 0x04 && priority <= 0x07;

            if (operand == (int)IOOperand.OnBoth && swInRange) {
                operandErrorProvider.SetError(opComboBox, Properties.Resources.OperandErrorWhenSW2X);
            } else {
                operandErrorProvider.Clear();
            }
        }


        private void levelNumericUpDown_TextChanged(object sender, EventArgs e) {
            // Both boxes are parsed whatever the sender, so editing either one rechecks the pair,
            // and the error is placed on the box just edited.
            NumericUpDown numericUpDown = sender as NumericUpDown;
            // Check if value emply or not converable
            if (!string.IsNullOrEmpty(numericUpDown.Text)) {
                // Check if value is converable towards numericUpDown.Maximum && numericUpDown.Minimum
                decimal highLevel, lowLevel;
                // Both texts must parse as decimals before the comparison is made; for example,
                // high 10 and low 20 set the level warning on the box being typed in.
                if (decimal.TryParse(hlevelNumericUpDown.Text, out highLevel) && decimal.TryParse(lLevelNumericUpDown.Text, out lowLevel)) {

                    if (highLevel < lowLevel) {
                        // Show error
                        levelErrorProvider.Clear();
                        // Clearing first removes an error left on the other box, so at most one
                        // level error is shown.
                        levelErrorProvider.SetError(numericUpDown, Properties.Resources.HighLevelLowLevelWarning);
                    }
                    else {
                        levelErrorProvider.Clear();
                    }
                }
                else {
                    // Show error
                    levelErrorProvider.Clear();
                    levelErrorProvider.SetError(numericUpDown, Properties.Resources.NoValidNumberEntered);
                }
            }
            else {
                // Show warning errors
                levelErrorProvider.Clear();
                levelErrorProvider.SetError(numericUpDown, Properties.Resources.NoNumberEntered);
            }
        }

        private void levelNumericUpDown_Validating(object sender, CancelEventArgs e) {
            // Same checks as the TextChanged handler, but an unparsable value or a high level
            // below the low level cancels validation and keeps focus in the box.
            NumericUpDown numericUpDown = sender as NumericUpDown;
            // Check if value emply or not converable
            if (!string.IsNullOrEmpty(numericUpDown.Text)) {
                // Check if value is converable towards numericUpDown.Maximum && numericUpDown.Minimum
                decimal highLevel, lowLevel;
                if (decimal.TryParse(hlevelNumericUpDown.Text, out highLevel) && decimal.TryParse(lLevelNumericUpDown.Text, out lowLevel)) {

                    // Unlike the TextChanged handler, errors here are set without clearing first,
                    // so an error already on the other box stays.
                    if (highLevel < lowLevel) {
                        // Show error
                        levelErrorProvider.SetError(numericUpDown, Properties.Resources.HighLevelLowLevelWarning);
                        e.Cancel = true;
                    } else {
                        levelErrorProvider.Clear();
                    }
                } else {
                    // Show error
                    levelErrorProvider.SetError(numericUpDown, Properties.Resources.NoValidNumberEntered);
                    e.Cancel = true;
                }
            } else {
                // Show error
                levelErrorProvider.SetError(numericUpDown, Properties.Resources.NoNumberEntered);
            }
        }

        /// <summary>
        /// Recomputes when the panel is shown, so changes made to the profile while it was hidden
        /// appear in the label.
        /// </summary>
        private void IOUserControl_VisibleChanged(object sender, EventArgs e) {
            ShowBytesLeft(CalculateBytesLeft());
        }

        /// <summary>
        /// Recomputes on every repaint, so changes made elsewhere in the profile, such as geofence
        /// frame events, reach the label without an explicit refresh.
        /// </summary>
        private void IOUserControl_Paint(object sender, PaintEventArgs e) {
            ShowBytesLeft(CalculateBytesLeft());
        }
    }
}
