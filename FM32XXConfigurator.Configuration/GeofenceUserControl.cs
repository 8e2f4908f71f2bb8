/*
 * Edits a profile's geofence zones through three data tables: Geofence (frame border), Frame
 * (coordinates) and GeofenceFrame_Hlp (shape, priority, enter and exit event per zone).
 * SetDataBindings must run first; it builds a binding source per table and binds each control to
 * one of them. The zone combo then moves the Frame and helper sources to the same row position, so
 * all fields show one zone. The shape combo swaps between the circle and rectangle coordinate
 * panels. Validating handlers enforce coordinate ranges, and EndEdit commits the sources and packs
 * each helper row's fields into the matching Frame row's FrameType byte.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using FM32XXConfigurator.Protocol;

namespace FM32XXConfigurator.Configuration
{
    public partial class GeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Format string for the bound coordinate boxes: six decimal places, so 12.5 shows as
        /// 12.500000; rTextBox is bound without it.
        /// </summary>
        private const string CoordFormat = "0.000000";

        /// <summary>
        /// Signature shared by the validators so they can be passed to Control.Invoke when a
        /// Validating event arrives off the UI thread.
        /// </summary>
        private delegate void ValidationInvoker(object sender, CancelEventArgs e);

        #region Constructors

        /// <summary>
        /// Each combo shows the pair's Value and puts its byte Key into SelectedValue, which the
        /// bindings write to the helper columns. rTextBox gets no handler here, and x2TextBox also
        /// keeps the designer's x2TextBox_Validating, so two Validating handlers run on it and
        /// either can cancel.
        /// </summary>
        public GeofenceUserControl()
        {
            InitializeComponent();

            shapeTypeComboBox.DisplayMember = "Value";
            shapeTypeComboBox.ValueMember = "Key";
            shapeTypeComboBox.DataSource = shapeTypes;

            priorityComboBox.DisplayMember = "Value";
            priorityComboBox.ValueMember = "Key";
            priorityComboBox.DataSource = priorityTypes;

            enterEventComboBox.DisplayMember = "Value";
            enterEventComboBox.ValueMember = "Key";
            // Array.AsReadOnly returns a new wrapper on each call, so the enter and exit combos
            // get distinct data sources and separate currency managers; with the same array,
            // picking a value in one would move the other.
            enterEventComboBox.DataSource = Array.AsReadOnly(eventPolicyTypes);

            exitEventComboBox.DisplayMember = "Value";
            exitEventComboBox.ValueMember = "Key";
            exitEventComboBox.DataSource = Array.AsReadOnly(eventPolicyTypes);
			
			x1TextBox.Validating += LongitudeValidating;
            x1TextBox.Validated += BoxValidated;

            y1TextBox.Validating += LatitudeValidating;
            y1TextBox.Validated += BoxValidated;

            x2TextBox.Validating += LongitudeValidating;
            x2TextBox.Validated += BoxValidated;

            y2TextBox.Validating += LatitudeValidating;
            y2TextBox.Validated += BoxValidated;

            xTextBox.Validating += LongitudeValidating;
            xTextBox.Validated += BoxValidated;
            
            yTextBox.Validating += LatitudeValidating;
            yTextBox.Validated += BoxValidated;
            

        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Events

        /// <summary>
        /// Runs LongitudeValidator on the UI thread, marshalling through Invoke when needed; the
        /// shared CancelEventArgs carries the cancel result back.
        /// </summary>
        private void LongitudeValidating(object sender, CancelEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new ValidationInvoker(LongitudeValidator), new object[] { sender, e });
                return;
            }
            LongitudeValidator(sender, e);
        }

        /// <summary>
        /// Accepts empty or whitespace text and any number from -180 to 180 inclusive. For "181" it
        /// sets the LongRange error and cancels, keeping focus in the box; for non-empty
        /// unparseable text it sets BadLong. It never clears an error; BoxValidated does that after
        /// a pass.
        /// </summary>
        private void LongitudeValidator(object sender, CancelEventArgs e)
        {
            TextBox box = sender as TextBox;

            if (box != null)
            {
                double val;
                // Parsing uses the current culture, so the decimal separator follows the user's
                // locale, as does the binding's formatted display.
                if (Double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out val))
                {
                    if(val < -180d || val > 180d)
                    {
                        errorProvider1.SetError(box, FM32XXConfigurator.Configuration.Properties.Resources.LongRange);                        
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(box.Text.Trim()))
                    {
                        errorProvider1.SetError(box, FM32XXConfigurator.Configuration.Properties.Resources.BadLong);                        
                        e.Cancel = true;
                    }
                }
                
            }
        }

        /// <summary>
        /// Same marshalling as LongitudeValidating, for the latitude check.
        /// </summary>
        private void LatitudeValidating(object sender, CancelEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new ValidationInvoker(LatitudeValidator), new object[] { sender, e });
                return;
            }
            LatitudeValidator(sender, e);
        }

        /// <summary>
        /// Same rules as LongitudeValidator with a range of -90 to 90: "-91" sets LatRange, "abc"
        /// sets BadLat, blank text passes.
        /// </summary>
        private void LatitudeValidator(object sender, CancelEventArgs e)
        {
            TextBox box = sender as TextBox;

            if (box != null)
            {
                double val;
                if (Double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out val))
                {
                    if (val < -90d || val > 90d)
                    {
                        errorProvider1.SetError(box, FM32XXConfigurator.Configuration.Properties.Resources.LatRange);
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(box.Text.Trim()))
                    {
                        errorProvider1.SetError(box, FM32XXConfigurator.Configuration.Properties.Resources.BadLat);
                        e.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// ErrorProvider.Clear removes the error icons from every control, not only the sender,
        /// once any box passes validation.
        /// </summary>
        private void BoxValidated(object sender, EventArgs e)
        {
            MethodInvoker invoker = delegate { errorProvider1.Clear();  };
            if (InvokeRequired) Invoke(invoker); else invoker();
        }
		#endregion Events

        #region Utils

        /// <summary>
        /// Commits pending edits in the base and in all three sources before reading the helper
        /// table, so the latest combo choices are packed.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            if (_geofenceBindingSource != null)
            {
                _geofenceBindingSource.EndEdit();
            }
            if (_frameBindingSource != null)
            {
                _frameBindingSource.EndEdit();
            }
            if (_geofenceFrameHlpBindingSource != null)
            {
                _geofenceFrameHlpBindingSource.EndEdit();

                // Packs each helper row into one byte: shape in bit 0, priority shifted left by 1
                // (keys 0 to 2 fit bits 1 and 2), enter event in bit 4, exit event in bit 5.
                // Example: shape 1, priority 2, enter 1, exit 0 gives 1 + 4 + 16 = 21.
                foreach (DataRow row in _profile.GeofenceFrame_Hlp.Rows)
                {
                    byte val = 0;
                    val += Convert.ToByte(row["ShapeType"]);                    
                    val += (byte)(Convert.ToByte(row["Priority"]) << 1);
                    val += (byte)(Convert.ToByte(row["EnterEvent"]) << 4);
                    val += (byte)(Convert.ToByte(row["ExitEvent"]) << 5);

                    short frameId = Convert.ToInt16(row["FrameId"]);
                    // Writes into the first Frame row whose FrameId matches; if no row matches,
                    // indexing [0] throws IndexOutOfRangeException.
                    _profile.Frame.Select("FrameId = " + frameId)[0]["FrameType"] = val;                  

                }
            }
        }

        /// <summary>
        /// Binds the combos to the helper table on SelectedValue and the coordinate boxes to the
        /// Frame table, all writing back on every property change. The circle panel reuses Frame's
        /// columns: xTextBox and yTextBox share X1 and Y1 with the rectangle boxes, and rTextBox
        /// stores the radius in X2.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _geofenceBindingSource = new BindingSource(_profile.Geofence, String.Empty);            
            _frameBindingSource = new BindingSource(_profile.Frame, String.Empty);            
            _geofenceFrameHlpBindingSource = new BindingSource(_profile.GeofenceFrame_Hlp, String.Empty);

            SetBindingHandlers(frameBorderNumericUpDown.DataBindings.Add("Text", _geofenceBindingSource, "FrameBorderSize", false, DataSourceUpdateMode.OnPropertyChanged));

            shapeTypeComboBox.DataBindings.Add("SelectedValue", _geofenceFrameHlpBindingSource, "ShapeType");
            // Index 0 is the binding just added, because each combo has no other binding after
            // ClearDataBindings.
            shapeTypeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            priorityComboBox.DataBindings.Add("SelectedValue", _geofenceFrameHlpBindingSource, "Priority");
            priorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            enterEventComboBox.DataBindings.Add("SelectedValue", _geofenceFrameHlpBindingSource, "EnterEvent");
            enterEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            exitEventComboBox.DataBindings.Add("SelectedValue", _geofenceFrameHlpBindingSource, "ExitEvent");
            exitEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            x1TextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            x1TextBox.DataBindings["Text"].FormattingEnabled = true;
            x1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            x1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            y1TextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            y1TextBox.DataBindings["Text"].FormattingEnabled = true;
            y1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            y1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            x2TextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            x2TextBox.DataBindings["Text"].FormattingEnabled = true;
            x2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            x2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;                        

            y2TextBox.DataBindings.Add("Text", _frameBindingSource, "Y2");
            y2TextBox.DataBindings["Text"].FormattingEnabled = true;
            y2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            y2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            xTextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            xTextBox.DataBindings["Text"].FormattingEnabled = true;
            xTextBox.DataBindings["Text"].FormatString = CoordFormat;
            xTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            yTextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            yTextBox.DataBindings["Text"].FormattingEnabled = true;
            yTextBox.DataBindings["Text"].FormatString = CoordFormat;
            yTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            rTextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            rTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            
            // Selecting the first zone fires zoneComboBox_SelectedIndexChanged, which now finds
            // the sources and positions them; if index 0 is already selected no event fires, but
            // new sources start at position 0 anyway.
            if (zoneComboBox.Items.Count > 0)
            {
                zoneComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Removes control bindings only; the binding source fields stay set, so EndEdit and the
        /// zone handler still act on them.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            frameBorderNumericUpDown.DataBindings.Clear();
            shapeTypeComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            enterEventComboBox.DataBindings.Clear();
            exitEventComboBox.DataBindings.Clear();
            x1TextBox.DataBindings.Clear();
            y1TextBox.DataBindings.Clear();
            x2TextBox.DataBindings.Clear();
            y2TextBox.DataBindings.Clear();
            xTextBox.DataBindings.Clear();
            yTextBox.DataBindings.Clear();
            rTextBox.DataBindings.Clear();
        }

        #endregion Utils

        #region Events

        /// <summary>
        /// Zone "1" maps to row position 0 in both the Frame and helper sources, so the two tables
        /// must list zones in the same order. The check on the frame source alone suffices because
        /// SetDataBindings creates both together.
        /// </summary>
        private void zoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_frameBindingSource != null)
            {
                _frameBindingSource.Position = zoneComboBox.SelectedIndex;
                _geofenceFrameHlpBindingSource.Position = zoneComboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Index 0 (circle) shows the circle panel with the circ image; index 1 (rectangle) shows
        /// the rectangle panel with the rect image. The chosen panel is placed at (188, 177). The
        /// default branch only hides both panels and sets no image.
        /// </summary>
        private void shapeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (shapeTypeComboBox.SelectedValue != null)
            {
                switch (shapeTypeComboBox.SelectedIndex)
                {
                    case 0:
                        if (rectTableLayoutPanel.Visible)
                        {
                            rectTableLayoutPanel.Visible = false;
                        }
                        circlTableLayoutPanel.Location = new Point(188, 177);
                        circlTableLayoutPanel.Visible = true;
                        pictureGeo.BackgroundImage = FM32XXConfigurator.Configuration.Properties.Resources.circ;
                        break;

                    case 1:
                        if (circlTableLayoutPanel.Visible)
                        {
                            circlTableLayoutPanel.Visible = false;
                        }
                        rectTableLayoutPanel.Location = new Point(188, 177);
                        rectTableLayoutPanel.Visible = true;
                        pictureGeo.BackgroundImage = FM32XXConfigurator.Configuration.Properties.Resources.rect;
                        break;

                    default:
                        if (rectTableLayoutPanel.Visible)
                        {
                            rectTableLayoutPanel.Visible = false;
                        }
                        if (circlTableLayoutPanel.Visible)
                        {
                            circlTableLayoutPanel.Visible = false;
                        }
                        break;
                }               

            }
        }

        /// <summary>
        /// X2 holds the radius for a circle and a longitude for a rectangle, so the range depends
        /// on the shape. With circle selected, "0" fails because the minimum is 1; with rectangle
        /// selected, "200" fails the -180 to 180 range.
        /// </summary>
        private void x2TextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox box = sender as TextBox;

            if (box != null)
            {
                double val;
                if (Double.TryParse(box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out val))
                {
                    int min = 1;
                    int max = 1000000000;
                    
                    // Index 1 is the rectangle; with no selection (-1) the radius range still
                    // applies.
                    if (shapeTypeComboBox.SelectedIndex > 0)
                    {
                        min = -180;
                        max = 180;
                    }

                    if (val < min || val > max)
                    {
                        errorProvider1.SetError(box, FM32XXConfigurator.Configuration.Properties.Resources.LatRange);
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (!String.IsNullOrEmpty(box.Text.Trim()))
                    {
                        errorProvider1.SetError(box, FM32XXConfigurator.Configuration.Properties.Resources.BadLat);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// When the user picks the entry at Enable's index, constructs a BytesAvailable with the
        /// profile, 0 and this combo; the object is not kept. Picking Disable does nothing here.
        /// </summary>
        private void enterEventComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == (int)EventPolicyType.Enable)
            {
                new BytesAvailable(_profile, 0, (ComboBox)sender);
            }
        }

        private void exitEventComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex == (int)EventPolicyType.Enable)
            {
                new BytesAvailable(_profile, 0, (ComboBox)sender);
            }
        }

        # endregion Events

        #region Static data

        /// <summary>
        /// Keys are the bytes stored in the helper ShapeType column; listed in key order, so
        /// SelectedIndex equals the key that the shape switch relies on.
        /// </summary>
        static KeyValuePair<byte, string>[] shapeTypes = new KeyValuePair<byte, string>[] 
        {
            new KeyValuePair<byte, string>((byte)0, FM32XXConfigurator.Configuration.Properties.Resources.ShapeType_Circ),
            new KeyValuePair<byte, string>((byte)1, FM32XXConfigurator.Configuration.Properties.Resources.ShapeType_Rect)
        };

        /// <summary>
        /// Priority keys 0 to 2 are the values shifted into bits 1 and 2 by EndEdit.
        /// </summary>
        static KeyValuePair<byte, string>[] priorityTypes = new KeyValuePair<byte, string>[] 
        {
            new KeyValuePair<byte, string>((byte)0, FM32XXConfigurator.Configuration.Properties.Resources.Priority_Low),
            new KeyValuePair<byte, string>((byte)1, FM32XXConfigurator.Configuration.Properties.Resources.Priority_High),
            new KeyValuePair<byte, string>((byte)2, FM32XXConfigurator.Configuration.Properties.Resources.Priority_Panic)
        };

        /// <summary>
        /// The event handlers compare SelectedIndex to EventPolicyType.Enable, which matches this
        /// entry only while Enable's enum value equals its position here.
        /// </summary>
        static KeyValuePair<byte, string>[] eventPolicyTypes = new KeyValuePair<byte, string>[] 
        {
            new KeyValuePair<byte, string>((byte)EventPolicyType.Disable, FM32XXConfigurator.Configuration.Properties.Resources.Disable),
            new KeyValuePair<byte, string>((byte)EventPolicyType.Enable, FM32XXConfigurator.Configuration.Properties.Resources.Enable)
        };
        #endregion Static data
    }
}
