/*
 * Checks whether the enabled IO elements and geofence events still fit into a fixed record size,
 * and if they do not, it warns the user and resets a combo box. The whole check runs from the
 * constructor. CalcBytesAvailable adds up the byte cost of each enabled IO row of the profile. It
 * then subtracts that total, a fixed prefix and the geofence cost from CountEventualRecords from a
 * fixed maximum. Nothing is stored as a result; the only effects are the message and the combo box
 * reset.
 */
namespace FM32XXConfigurator.Configuration {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using FM32XXConfigurator.Common;

    internal class BytesAvailable {
        private Profile _profile;
        private int _curProfileNumber;

        /// <summary>
        /// Building the object is the whole operation, and cb is changed only when the budget is
        /// exceeded.
        /// </summary>
        public BytesAvailable(Profile profile, int curProfileNum, System.Windows.Forms.ComboBox cb) {
            this._profile = profile;
            this._curProfileNumber = curProfileNum;
            this.CalcBytesAvailable(cb);
        }

        private void CalcBytesAvailable(System.Windows.Forms.ComboBox cb) {
            // The budget is 64 bytes, of which the prefix takes 33, leaving 31 for IO elements and
            // geofence event bytes.
            int maxSizeIOElements = 64;
            int prefixSizeIOElements = 33;
            var bindSourceIO = new System.Windows.Forms.BindingSource(_profile.IO, String.Empty);
            int currentSizeIOElements = 0;
            if (bindSourceIO != null) {
                // Walks ioTypes by index and takes the cost from ioSize at the same index, so the
                // two arrays must keep the same length and order.
                for (int i = 0; i < ioTypes.Length; ++i) {
                    // A failure for one element is swallowed and that element adds nothing.
                    // Examples are no IO row with that IOId, where the empty Select result is
                    // indexed, or an Enable value that will not convert.
                    try {
                        var row = _profile.IO.Select("IOId=" + ioTypes[i].Key)[0];
                        var enableResult = ((IOEnableValue)Enum.ToObject(typeof(IOEnableValue), row["Enable"]));

                        if (enableResult == IOEnableValue.Enabled) {
                            currentSizeIOElements += ioSize[i].Value;
                        }
                    } catch {
                    }
                }
            }

            int eventualRecordsSizet = CountEventualRecords();


            // Example: DigitalInput1 (2) and Odometer (5) enabled, with two frames carrying events
            // (4), gives 64 - 7 - 33 - 4 = 20, which fits.
            var bytesAvailable = maxSizeIOElements - currentSizeIOElements - prefixSizeIOElements - eventualRecordsSizet;

            // Zero still fits; only a negative result shows the message and moves cb back to its
            // first entry.
            if (bytesAvailable < 0) {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.NotEnoughSpace);
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// For each of frames 1 to 5, adds 2 bytes if EnterEvent plus ExitEvent is above zero, and
        /// otherwise adds that sum itself. For non-negative counts the result runs from 0 to 10.
        /// </summary>
        private int CountEventualRecords() {
            DataRow row;
            int _eventualBytes = 0;
            int bytes;
            for (int _frameId = 1; _frameId <= 5; ++_frameId) {

                // There is no catch here, so a missing frame row or a value that does not parse as
                // Int16 throws out of the constructor.
                row = _profile.GeofenceFrame_Hlp.Select("FrameId=" + _frameId)[0];

                int eventCount = Convert.ToInt16(row["EnterEvent"].ToString()) + Convert.ToInt16(row["ExitEvent"].ToString());
                bytes = eventCount > 0 ? 2 : eventCount;
                _eventualBytes += bytes;
            }

            return _eventualBytes;
        }
        /// <summary>
        /// IO ids 0 to 19; only Key is used here, as the IOId to look up.
        /// </summary>
        private static KeyValuePair<int, string>[] ioTypes = new KeyValuePair<int, string>[] {
            new KeyValuePair<int,string>(0, Configuration.Properties.Resources.IOType_DigitalInput1),
            new KeyValuePair<int,string>(1, Configuration.Properties.Resources.IOType_DigitalInput2),
            new KeyValuePair<int,string>(2, Configuration.Properties.Resources.IOType_DigitalOutput1),
            new KeyValuePair<int,string>(3, Configuration.Properties.Resources.IOType_DigitalOutput2),
            new KeyValuePair<int,string>(4, Configuration.Properties.Resources.IOType_PDOP),
            new KeyValuePair<int,string>(5, Configuration.Properties.Resources.IOType_HDOP),
            new KeyValuePair<int,string>(6, Configuration.Properties.Resources.IOType_ExternalPowerVoltage),
            new KeyValuePair<int,string>(7, Configuration.Properties.Resources.IOType_GPSPower),
            new KeyValuePair<int,string>(8, Configuration.Properties.Resources.IOType_PCBTemperature),
            new KeyValuePair<int,string>(9, Configuration.Properties.Resources.IOType_MovementSensor),
            new KeyValuePair<int,string>(10,Configuration.Properties.Resources.IOType_Odometer),
            new KeyValuePair<int,string>(11,Configuration.Properties.Resources.IOType_OperatorCode),
            new KeyValuePair<int,string>(12,Configuration.Properties.Resources.IOType_Speedometer),
            new KeyValuePair<int,string>(13,Configuration.Properties.Resources.IOType_BatteryVoltage),
            new KeyValuePair<int,string>(14,Configuration.Properties.Resources.IOType_BatteryCurrent),
            new KeyValuePair<int,string>(15,Configuration.Properties.Resources.IOType_Reserved),
            new KeyValuePair<int,string>(16,Configuration.Properties.Resources.IOType_Reserved),
            new KeyValuePair<int,string>(17,Configuration.Properties.Resources.IOType_Reserved),
            new KeyValuePair<int,string>(18,Configuration.Properties.Resources.IOType_Reserved),
            new KeyValuePair<int,string>(19,Configuration.Properties.Resources.IOType_Reserved),
        };
        
        /// <summary>
        /// Byte cost of each IO element, indexed like ioTypes; ids 15 to 19 cost nothing even when
        /// enabled. All twenty together cost 43, more than the 31 bytes left after the prefix.
        /// </summary>
        private static readonly KeyValuePair<int, int>[] ioSize = new KeyValuePair<int, int>[] {
            new KeyValuePair<int,int>(0,2),
            new KeyValuePair<int,int>(1,2),
            new KeyValuePair<int,int>(2,2),
            new KeyValuePair<int,int>(3,2),
            new KeyValuePair<int,int>(4,3),
            new KeyValuePair<int,int>(5,3),
            new KeyValuePair<int,int>(6,3),
            new KeyValuePair<int,int>(7,2),
            new KeyValuePair<int,int>(8,3),
            new KeyValuePair<int,int>(9,2),
            new KeyValuePair<int,int>(10,5),
            new KeyValuePair<int,int>(11,5),
            new KeyValuePair<int,int>(12,3),
            new KeyValuePair<int,int>(13,3),
            new KeyValuePair<int,int>(14,3),
            new KeyValuePair<int,int>(15,0),
            new KeyValuePair<int,int>(16,0),
            new KeyValuePair<int,int>(17,0),
            new KeyValuePair<int,int>(18,0),
            new KeyValuePair<int,int>(19,0),
        };
    }
}
