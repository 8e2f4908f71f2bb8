using System;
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
                ClearDataBindings();
                _profile = value;
                if ((object)_profile != null)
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
        }

        private static object CurrentValue(Binding binding)
        {
            DataRowView row = binding.BindingManagerBase.Current as DataRowView;
            return row[binding.BindingMemberInfo.BindingField];
        }
    }
}
