/*
 * TabsForm is a ModelessDialog holding two text boxes. Once it is shown, the static DialogResultOK
 * closes it with OK and ends ShowDialog; once the form is gone, DialogResultCancel returns false.
 */
using System.Windows.Forms;
using Dorriria.Support.UI;
using Xunit;

namespace NETHook3_0.Tests
{
    public class ModelessDialogTests
    {
        private class TabsForm : ModelessDialog
        {
            public TabsForm()
            {
                Controls.Add(new TextBox());
                Controls.Add(new TextBox { Top = 30 });
            }
        }

        [Fact]
        public void TheNetHooksFormIsClosedWithOK()
        {
            using (TabsForm form = new TabsForm())
            {
                form.Shown += (sender, e) => ModelessDialog.DialogResultOK();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            Assert.False(ModelessDialog.DialogResultCancel());
        }
    }
}
