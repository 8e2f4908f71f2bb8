using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FM32XXConfigurator.Common;

namespace FM32XXConfigurator.Configuration
{
    /// <summary>
    /// Base of the configuration pages: a group box filling the page, and the bound profile.
    /// </summary>
    public class ConfigurationPanelUserControl : UserControl
    {
        protected GroupBox mainGroupBox;
        protected Profile _profile;

        public ConfigurationPanelUserControl()
        {
            mainGroupBox = new GroupBox();
            mainGroupBox.Dock = DockStyle.Fill;
            mainGroupBox.Name = "mainGroupBox";
            Controls.Add(mainGroupBox);
        }

        /// <summary>
        /// Setting drops the old bindings; a profile is then bound through SetDataBindings.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Profile Profile
        {
            get { return _profile; }
            set
            {
                SuspendBindings(this);
                ClearDataBindings();
                _profile = value;
                if (_profile != null)
                {
                    SetDataBindings();
                }
            }
        }

        public virtual void EndEdit()
        {
        }

        protected virtual void SetDataBindings()
        {
        }

        protected virtual void ClearDataBindings()
        {
        }

        /// <summary>
        /// Lets a text or up-down box edit a typed column: the text is parsed in the current
        /// culture into the column's type; text that does not parse keeps the row's value.
        /// </summary>
        protected void SetBindingHandlers(Binding binding)
        {
            binding.Parse += delegate(object sender, ConvertEventArgs e)
            {
                string text = e.Value as string;
                if (text == null || e.DesiredType == typeof(string))
                {
                    return;
                }
                try
                {
                    e.Value = Convert.ChangeType(text.Trim(), e.DesiredType, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                    e.Value = CurrentValue(binding);
                }
                catch (OverflowException)
                {
                    e.Value = CurrentValue(binding);
                }
            };

            // An up-down box puts back its own Value when its text does not parse, so that Value
            // follows the row (within the box's range, which leaves the row as it is).
            NumericUpDown upDown = binding.Control as NumericUpDown;
            if (upDown != null)
            {
                binding.Format += delegate(object sender, ConvertEventArgs e)
                {
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        decimal value = Convert.ToDecimal(e.Value, CultureInfo.CurrentCulture);
                        if (value >= upDown.Minimum && value <= upDown.Maximum)
                        {
                            upDown.Value = value;
                        }
                    }
                };
                binding.ReadValue();
            }
        }

        /// <summary>
        /// Adds a two-column panel of captioned editors to the group box.
        /// </summary>
        protected TableLayoutPanel AddRowsPanel()
        {
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.AutoSize = true;
            panel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            panel.ColumnCount = 2;
            panel.Location = new System.Drawing.Point(6, 19);
            mainGroupBox.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// Adds a caption and its editor as the next row of the panel.
        /// </summary>
        protected static void AddRow(TableLayoutPanel panel, string caption, Control editor, string name)
        {
            Label label = new Label();
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = true;
            label.Text = caption;
            editor.Anchor = AnchorStyles.Left;
            editor.Name = name;
            editor.Width = 150;
            panel.Controls.Add(label, 0, panel.RowCount);
            panel.Controls.Add(editor, 1, panel.RowCount);
            panel.RowCount++;
        }

        /// <summary>
        /// A drop-down list of byte keys. Each box gets its own wrapper of the choices: boxes on
        /// one list object in one BindingContext would share a currency manager.
        /// </summary>
        protected static ComboBox NewChoiceBox(KeyValuePair<byte, string>[] choices)
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.DisplayMember = "Value";
            box.ValueMember = "Key";
            box.DataSource = Array.AsReadOnly(choices);
            return box;
        }

        protected static NumericUpDown NewNumberBox(int minimum, int maximum)
        {
            NumericUpDown box = new NumericUpDown();
            box.Minimum = minimum;
            box.Maximum = maximum;
            return box;
        }

        /// <summary>
        /// Choices of the pages' on/off switches that the device calls enable.
        /// </summary>
        protected static readonly KeyValuePair<byte, string>[] enableTypes = new KeyValuePair<byte, string>[]
        {
            new KeyValuePair<byte, string>((byte)0, Properties.Resources.Disable),
            new KeyValuePair<byte, string>((byte)1, Properties.Resources.Enable)
        };

        /// <summary>
        /// Mono keeps a cleared binding working on its source and its box, so changes to the
        /// profile that was shown, or to the box under the next profile, would still reach each
        /// other (and throw once the old list has lost its position). The bindings' sources are
        /// made per profile, so their managers are stopped for good before the bindings go.
        /// </summary>
        private static void SuspendBindings(Control control)
        {
            foreach (Binding binding in control.DataBindings)
            {
                if (binding.BindingManagerBase != null)
                {
                    binding.BindingManagerBase.SuspendBinding();
                }
            }
            foreach (Control child in control.Controls)
            {
                SuspendBindings(child);
            }
        }

        private static object CurrentValue(Binding binding)
        {
            DataRowView row = binding.BindingManagerBase.Current as DataRowView;
            return row[binding.BindingMemberInfo.BindingField];
        }
    }
}
