// Stand-in for the Teltonika.Windows.Forms library, which no package registry serves: a message
// box that reads right to left when the UI culture does.
using System.Globalization;
using System.Windows.Forms;

namespace Teltonika.Windows.Forms
{
    public static class RtlAwareMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, Options);
        }

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, Options);
        }

        private static MessageBoxOptions Options
        {
            get
            {
                return CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft
                    ? MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                    : 0;
            }
        }
    }
}
