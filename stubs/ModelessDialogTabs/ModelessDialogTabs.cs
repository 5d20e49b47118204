// The host's stand-in for the ModelessDialogTabs library that Dorriria ships: a NetHook's modeless
// form runs in the host's message loop, which does not move the focus on Tab as a dialog's does;
// this moves it within the form until the form is gone.
using System.Windows.Forms;

namespace ModelessDialogTabs
{
    public class ModelessDialogTabs : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x0100;

        private readonly Control dialog;

        public ModelessDialogTabs(Control dialog)
        {
            this.dialog = dialog;
            Application.AddMessageFilter(this);
            dialog.Disposed += (sender, e) => Application.RemoveMessageFilter(this);
        }

        /// <summary>Takes Tab and Shift+Tab pressed in the form: the focus goes to the next or the previous control.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            Control target = Control.FromHandle(m.HWnd);
            if (m.Msg != WM_KEYDOWN || (Keys)(int)m.WParam != Keys.Tab || target == null || !dialog.Contains(target))
            {
                return false;
            }
            return dialog.SelectNextControl(target, (Control.ModifierKeys & Keys.Shift) == 0, true, true, true);
        }
    }
}
