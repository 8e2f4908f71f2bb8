/*
 * Packs a weekly schedule into 19 bytes and back: one byte of day flags, then 18 bytes holding 144
 * on/off bits, one per ten-minute slot of a day. Bytes2WeekTime builds a WeekTime, which keeps the
 * day flags in a BitArray and expands the slot bits into a DataTable of rows that can be edited.
 * WeekTime2Bytes reads both back, so edits made in the table or through SetWeekDay appear in its
 * result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Collections.ObjectModel;

namespace FM32XXConfigurator.Common
{
    public sealed class WeeklyParamsConverter
    {
        private WeeklyParamsConverter()
        {
        }

        /// <summary>
        /// Returns null unless timeBytes is exactly 18 bytes long, since the schedule needs 18 × 8
        /// = 144 slot bits.
        /// </summary>
        public static WeekTime Bytes2WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            return timeBytes.Length == 18 ? 
                    new WeekTime(weekDaysByte, timeBytes) : 
                    null;
        }

        public static byte[] WeekTime2Bytes(WeekTime weekTime)
        {
            // A null schedule becomes 19 zero bytes: no days and no slots set.
            if(weekTime == null)
                return new byte[19];

            byte[] res= new byte[19];
            
            res[0] = weekTime.WeekDaysByte;

            for(int i = 1; i <= 18; i++)
            {
                res[i] = weekTime.TimeBytes[i - 1];
            }

            return res;
        }
    }

    public class WeekTime : IDisposable
    {
        private BitArray _weekDaysBits;
        private DataTable _timeDataTable;

        internal WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            _weekDaysBits = new BitArray(new[]{weekDaysByte});
            _timeDataTable = new DataTable();

            _timeDataTable.Locale = System.Globalization.CultureInfo.InvariantCulture;

            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));

            // Bit i is bit i mod 8 of byte i / 8, counted from the least significant bit, so row 9
            // reads the second bit of the second byte.
            BitArray tb = new BitArray(timeBytes);
            DateTime dt = new DateTime();

            // Rows start at midnight and step ten minutes each; row 7 is 70 minutes, shown as
            // "01:10", and row 143 is "23:50".
            for(int i = 0; i < 144; i++)
            {
                string hours = dt.TimeOfDay.Hours.ToString("00", System.Globalization.NumberFormatInfo.InvariantInfo);
                string mins = dt.TimeOfDay.Minutes.ToString("00", System.Globalization.NumberFormatInfo.InvariantInfo);

                DataRow row = _timeDataTable.NewRow();
                
                row["Bit"] = tb[i];
                row["Time"] = string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0}:{1}",hours,mins);

                _timeDataTable.Rows.Add(row);

                dt = dt.AddMinutes(10);
            }
        }

        public BitArray WeekDays
        {
            get
            {
                byte[] weekbyte = new byte[1];
                _weekDaysBits.CopyTo(weekbyte, 0);
                // Built from a copied byte, so changing the returned array leaves the schedule
                // unchanged.
                return new BitArray(weekbyte);
            }
        }

        public byte WeekDaysByte
        {
            get 
            {
                byte[] weekbyte = new byte[1];
                _weekDaysBits.CopyTo(weekbyte, 0);
                return weekbyte[0];  
            }
        }

        public void SetWeekDay(int dayOfWeek, bool value)
        {
            // Index 0 to 7 selects a bit of the day byte; other values make BitArray throw.
            _weekDaysBits.Set(dayOfWeek, value);
        }

        public ReadOnlyCollection<byte> TimeBytes
        {
            get
            {
                BitArray tb = new BitArray(144);


                // Reads the current Bit column, so edits made through TimeDataTable are included.
                for (int i = 0; i < _timeDataTable.Rows.Count; i++)
                {
                    tb.Set(i, (bool)_timeDataTable.Rows[i]["Bit"]);
                }

                byte[] bytes = new byte[18];
                tb.CopyTo(bytes, 0);


                return Array.AsReadOnly(bytes);
            }
        }

        public DataTable TimeDataTable
        {
            get
            {
                return _timeDataTable;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern. 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_timeDataTable != null)
                    _timeDataTable.Dispose();
            }
        }
        #endregion
    }
}
