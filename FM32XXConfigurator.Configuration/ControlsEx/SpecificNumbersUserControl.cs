/*
 * Shows five editable rows, each with a minimum spinner, a maximum spinner and a phone number box,
 * bound one by one to the first five items of a BindingSource. The constructor places the controls
 * in fixed table cells, and the Source setter finds them again by cell position, so that column
 * layout ties the two together. As the number box changes, it strips every character that is not a
 * digit or a plus sign.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Design;
using FM32XXConfigurator.Common;
using System.Windows.Forms.Design;

namespace FM32XXConfigurator.Configuration.ControlsEx
{
    [Designer(typeof(SpecificNumbersUserControlDesigner))]
    public class SpecificNumbersUserControl : TableLayoutPanel
    {
        BindingSource _source;
        /// <summary>
        /// Spaces, dashes and brackets are dropped; only these eleven characters survive.
        /// </summary>
        char[] PHONE_NUMBER_SYMBOLS = new char[] { '+', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        public SpecificNumbersUserControl()
            :base()
        {
            this.SuspendLayout();
            

            // Row i holds columns 0 to 6: index label, Min label, min spinner, Max label, max
            // spinner, Number label, number box.
            for (int i = 0; i < 5; ++i)
            {
                var indexLabel = new Label();
                indexLabel.Text = String.Format("{0}.", i + 1);
                indexLabel.AutoSize = true;
                

                var minLabel = new Label();
                minLabel.Text = Properties.Resources.Min;
                minLabel.AutoSize = true;
                

                var minNumericUpDown = new NumericUpDown();
                minNumericUpDown.Minimum = 0;
                // Both spinners accept 0 to 65534.
                minNumericUpDown.Maximum = ushort.MaxValue - 1;
                minNumericUpDown.Width = 60;
                // Emptying the box leaves Value at its old number, so after validation an empty
                // text is written back as 0 in both Value and Text.
                minNumericUpDown.Validated += delegate(object sender, EventArgs e)
                {
                    if (string.IsNullOrEmpty(((NumericUpDown)sender).Text)) {
                        ((NumericUpDown)sender).Value = 0;
                        ((NumericUpDown)sender).Text = "0";
                    }
                };
                
                var maxLabel = new Label();
                maxLabel.Text = Properties.Resources.Max;
                maxLabel.AutoSize = true;
                

                var maxNumericUpDown = new NumericUpDown();
                maxNumericUpDown.Minimum = 0;
                maxNumericUpDown.Maximum = ushort.MaxValue - 1;
                maxNumericUpDown.Width = 60;
                maxNumericUpDown.Validated += delegate(object sender, EventArgs e)
                {
                    if (string.IsNullOrEmpty(((NumericUpDown)sender).Text))
                    {
                        ((NumericUpDown)sender).Value = 0;
                        ((NumericUpDown)sender).Text = "0";
                    }
                };

                var numberLabel = new Label();
                numberLabel.Text = Properties.Resources.Number;
                numberLabel.AutoSize = true;

                var numberTextBox = new TextBox();
                numberTextBox.TextChanged += delegate(object sender, EventArgs e) { CleanupContent((TextBox)sender); };
                

                this.Controls.Add(indexLabel, 0, i);
                this.Controls.Add(minLabel, 1, i);
                this.Controls.Add(minNumericUpDown, 2, i);
                this.Controls.Add(maxLabel, 3, i);
                this.Controls.Add(maxNumericUpDown, 4, i);
                this.Controls.Add(numberLabel, 5, i);
                this.Controls.Add(numberTextBox, 6, i);
            }

            this.ResumeLayout(true);
        }

        public BindingSource Source
        {
            get { return _source; }
            // The value needs at least five items; item i feeds row i through its Min, Max and
            // PhoneNumber properties.
            set
            {
                _source = value;
                for (int i = 0; i < 5;++i )
                {
                    // Old bindings are cleared first because adding a second binding to the same
                    // control property throws, which would make a repeated assignment fail.
                    GetControlFromPosition(2, i).DataBindings.Clear();
                    GetControlFromPosition(4, i).DataBindings.Clear();
                    GetControlFromPosition(6, i).DataBindings.Clear();

                    // These column numbers must match the Controls.Add calls in the constructor;
                    // an empty cell returns null here.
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
            // Example: "+1 (555) 12" becomes "+155512", with three characters dropped.
            for (int i = 0; i < text.Length; i++)
            {
                if (Array.IndexOf<char>(PHONE_NUMBER_SYMBOLS, text[i]) != -1)
                    sb.Append(text[i]);
            }
            // The caret moves back by the characters dropped, which are the ones just typed or
            // pasted.
            int caret = tbox.SelectionStart - (text.Length - sb.Length);
            // Setting Text raises TextChanged again, but the nested pass finds nothing to drop, so
            // it ends there.
            tbox.Text = sb.ToString();
            tbox.SelectionStart = Math.Max(0, caret);
        }

    }
}
