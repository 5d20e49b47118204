/*
 * Creates a ModelessDialogTabs object for a given control. Any exception from its construction
 * goes to debug output and is not rethrown.
 */
using Dorriria.NETHook;
using ModelessDialogTabs;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Dorriria.Support.UI
{
	public class ModelessDialogTabsHandler
	{
		private ModelessDialogTabs.ModelessDialogTabs modelessDialogTabs;
		public ModelessDialogTabsHandler(Control dialog)
		{
			Exception exception = null;

			try
			{
				this.modelessDialogTabs = new ModelessDialogTabs.ModelessDialogTabs(dialog);
			}
			catch (Exception exception2)
			{
				exception = exception2;
				// After a failure the modelessDialogTabs field stays null.
				Debug.WriteLine(exception.Message, "ModelessDialogTabsHandler");
			}
			GC.KeepAlive(this);

		}
	}
}
