using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Design;
using FM32XXConfigurator.Common;
using System.Windows.Forms.Design;

namespace FM32XXConfigurator.Configuration.ControlsEx
{
    [Designer(typeof(_Designer))]
    public class SpecificNumbersUserControl : TableLayoutPanel
    {
        BindingSource _source;
        char[] PHONE_NUMBER_SYMBOLS = new char[] { '+', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        /// <summary>
        /// Builds five fixed rows of label, Min, Max and phone number; Source and
        /// GetControlFromPosition rely on this exact grid of columns 0 to 6.
        /// </summary>
        public SpecificNumbersUserControl()
            :base()
        {
            this.SuspendLayout();
            

            for (int i = 0; i < 5; ++i)
            {
                var l1 = new Label();
                l1.Text = String.Format("{0}.", i + 1);
                l1.AutoSize = true;
                

                var l2 = new Label();
                l2.Text = Properties.Resources.Min;
                l2.AutoSize = true;
                

                var n1 = new NumericUpDown();
                n1.Minimum = 0;
                // Capped one below ushort.MaxValue, so both bounds always fit in an unsigned
                // 16-bit value.
                n1.Maximum = ushort.MaxValue - 1;
                n1.Width = 60;
                n1.Validated += delegate(object sender, EventArgs e)
                {
                    // An emptied box shows no text but keeps its old Value; forcing zero keeps the
                    // display and the bound value in step.
                    if (string.IsNullOrEmpty(((NumericUpDown)sender).Text)) {
                        ((NumericUpDown)sender).Value = 0;
                        ((NumericUpDown)sender).Text = "0";
                    }
                };
                
                var l3 = new Label();
                l3.Text = Properties.Resources.Max;
                l3.AutoSize = true;
                

                var n2 = new NumericUpDown();
                n2.Minimum = 0;
                n2.Maximum = ushort.MaxValue - 1;
                n2.Width = 60;
                n2.Validated += delegate(object sender, EventArgs e)
                {
                    if (string.IsNullOrEmpty(((NumericUpDown)sender).Text))
                    {
                        ((NumericUpDown)sender).Value = 0;
                        ((NumericUpDown)sender).Text = "0";
                    }
                };

                var l4 = new Label();
                l4.Text = Properties.Resources.Number;
                l4.AutoSize = true;

                var tb = new TextBox();
                // Runs on every change, including the reset made by CleanupContent itself; the
                // second pass finds nothing to strip, so it settles.
                tb.TextChanged += delegate(object sender, EventArgs e) { CleanupContent((TextBox)sender); };
                

                this.Controls.Add(l1, 0, i);
                this.Controls.Add(l2, 1, i);
                this.Controls.Add(n1, 2, i);
                this.Controls.Add(l3, 3, i);
                this.Controls.Add(n2, 4, i);
                this.Controls.Add(l4, 5, i);
                this.Controls.Add(tb, 6, i);
            }

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Reads _source[0] to _source[4], so the assigned source needs at least five items with
        /// Min, Max and PhoneNumber.
        /// </summary>
        public BindingSource Source
        {
            get { return _source; }
            set
            {
                _source = value;
                for (int i = 0; i < 5;++i )
                {
                    // Clearing first lets Source be reassigned; adding a second binding for the
                    // same property would throw.
                    GetControlFromPosition(2, i).DataBindings.Clear();
                    GetControlFromPosition(4, i).DataBindings.Clear();
                    GetControlFromPosition(6, i).DataBindings.Clear();

                    GetControlFromPosition(2, i).DataBindings.Add("Value", _source[i], "Min");
                    GetControlFromPosition(4, i).DataBindings.Add("Value", _source[i], "Max");
                    GetControlFromPosition(6, i).DataBindings.Add("Text", _source[i], "PhoneNumber");
                }
            }
        }

        /// <summary>
        /// parse input, leave only allowed symbols
        /// </summary>
        private void CleanupContent(TextBox tbox)
        {
            string text = tbox.Text;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // Keeps only '+' and digits, so pasting "+1 (555)" leaves "+1555".
                if (Array.IndexOf<char>(PHONE_NUMBER_SYMBOLS, text[i]) != -1)
                    sb.Append(text[i]);
            }
            tbox.Text = sb.ToString();
        }

    }
}
