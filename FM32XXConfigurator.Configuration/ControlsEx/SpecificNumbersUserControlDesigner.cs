/*
 * Design-time setup: when the control is first placed on a form, it is given seven columns and
 * five rows to match its built-in controls and is set to size itself to its contents.
 */
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace FM32XXConfigurator.Configuration.ControlsEx
{
    class SpecificNumbersUserControlDesigner : ControlDesigner
    {
        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);
            ((TableLayoutPanel)this.Control).AutoSize = true;
            ((TableLayoutPanel)this.Control).ColumnCount = 7;
            ((TableLayoutPanel)this.Control).RowCount = 5;
        }
    }
}
