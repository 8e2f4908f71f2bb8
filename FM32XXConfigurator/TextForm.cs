/*
 * Shows the given text in a read-only text box, with one OK button that is both the accept and the
 * cancel button, so Enter and Escape both close the dialog with OK. By default it is a small,
 * fixed, single-line dialog. The multiline option turns it into a larger, sizable dialog.
 */
using System.Windows.Forms;

namespace FM32XXConfigurator
{
    /// <summary>
    /// Dialog showing a read-only, selectable text with an OK button that closes it.
    /// </summary>
    public class TextForm : Form
    {
        private TextBox textBox;
        private Button okButton;

        /// <summary>
        /// Initializes new instance of TextForm.
        /// </summary>
        /// <param name="caption">Dialog caption.</param>
        /// <param name="text">Text to be shown.</param>
        /// <param name="multiline">True for a sizable dialog with a multi-line text box.</param>
        protected TextForm(string caption, string text, bool multiline)
        {
            InitializeComponent();

            Text = caption;
            textBox.Text = text;
            // Word wrap is off so long lines keep their layout and the horizontal scroll bar is
            // used. The text box is anchored on all sides, so it grows with the sizable form. Its
            // width of 440 leaves a 12-pixel margin on each side of the 464-wide client area.
            if (multiline)
            {
                textBox.Multiline = true;
                textBox.ScrollBars = ScrollBars.Both;
                textBox.WordWrap = false;
                FormBorderStyle = FormBorderStyle.Sizable;
                ClientSize = new System.Drawing.Size(464, 281);
                textBox.Size = new System.Drawing.Size(440, 222);
            }
        }

        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.Location = new System.Drawing.Point(12, 12);
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.Size = new System.Drawing.Size(260, 20);
            this.textBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(197, 46);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            // 
            // TextForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(284, 81);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
