using System;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using Dorriria.IO.Types;
using Dorriria.Math;
using Dorriria.Support;
using Dorriria.Database;
using Dorriria.Database.Types;

using Dorriria.App;
using Dorriria.App.Types;
using Dorriria.App.Exceptions;

namespace Dorriria.IO
{
    /// <summary>
    /// This class provides high-level abstractions to typical Dorriria dialog box
    /// displaying operations.
    /// </summary>
    public sealed partial class DialogManager
    {
        /// <summary>
        /// The private constructor stops instances from being created, so every member here is used
        /// through the type name.
        /// </summary>
        private DialogManager() { }

#region Public Methods

        /// <summary>
        /// Display a dialog that will allow the user to edit a Tool.
        ///
        /// This method validates certain Tool settings upon dialog completion, so it is recommended
        /// to use this method instead of the Tool's EditTool method to ensure that operations
        /// are properly updated as required. 
        /// </summary>
        /// <param name="ToolToEdit">The Tool to edit</param>
        /// <returns>The return code for the dialog</returns>
        /// <exception cref="NullParameterEditingDialogException">Thrown when the Tool passed in is null
        ///  </exception>
        public static DialogReturnType EditTool(Tool ToolToEdit)
        {
            // The null check comes before the instance call, so a null Tool raises
            // NullParameterEditingDialogException instead of a NullReferenceException.
            if (ToolToEdit == null)
            {
                throw new NullParameterEditingDialogException();
            }
         
            // EditTool reports only true or false, so Okay and Cancel are the only results this
            // method can return.
            if (ToolToEdit.EditTool())
                return DialogReturnType.Okay;
            else
                return DialogReturnType.Cancel;
        }

        /// <summary>
        /// Display a dialog that will allow the user to Edit an Operation.
        /// 
        /// This method validates certain Operation settings upon dialog completion, so it is
        /// recommended to use this method instead of the Operations EditOperation method
        /// to ensure that operations are properly updated as required. 
        /// </summary>
        /// <param name="OpToEdit">The Operation to edit</param>
        /// <returns>The return code for the dialog</returns>
        /// <exception cref="NullParameterEditingDialogException">Thrown when the Operation passed in
        /// is null</exception>
        public static DialogReturnType EditOperation(Operation OpToEdit)
        {
            // A null Operation is rejected here, the same way EditTool rejects a null Tool.
            if (OpToEdit == null)
            {
                throw new NullParameterEditingDialogException();
            }

            if (OpToEdit.EditOperation())
                return DialogReturnType.Okay;
            else
                return DialogReturnType.Cancel;
        }

        /// <summary>
        /// Display a dialog that will allow the user to edit the geometry associated with an operation.
        /// 
        /// This method validates certain elements upon dialog completion, so it is recommended to
        /// use this method instead of the Operation's EditGeometry method to ensure that
        /// operations are properly updated as required. 
        /// </summary>
        /// <param name="Op">The operation to edit the geometry of</param>
        /// <returns>The return code for the dialog</returns>
        /// <exception cref="NullParameterEditingDialogException">Thrown when the Operation is null
        /// </exception>
        public static DialogReturnType EditOperationGeometry(Operation Op)
        {
            // A null Operation is rejected before its geometry dialog is opened.
            if (Op == null)
            {
                throw new NullParameterEditingDialogException();
            }

            // Any false result from the geometry dialog, whatever the cause, is reported as
            // Cancel.
            if (Op.EditOperationGeometry())
                return DialogReturnType.Okay;
            else
                return DialogReturnType.Cancel;

        }

        /// <summary>
        /// Displays a "Yes/No"-style <see cref="MessageBox">MessageBox</see>.
        /// </summary>
        /// <param name="BoxText">The text to display in the <see cref="MessageBox">MessageBox</see>.</param>
        /// <param name="TitleText">The text to display in the title bar of the <see cref="MessageBox">
        /// MessageBox</see>.</param>
        public static DialogReturnType YesNo(string BoxText, string TitleText)
        {
            DialogResult DlgRes;

            // Button1 (Yes) has focus by default, and the final 0 passes no MessageBoxOptions.
            DlgRes = MessageBox.Show(BoxText, TitleText, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1, 0);

            // Any result other than Yes is reported as No.
            if (DlgRes == DialogResult.Yes)
            {
                return DialogReturnType.Yes;
            }
            else
            {
                return DialogReturnType.No;
            }
        }

        /// <summary>
        /// Displays a "Yes/No/Cancel"-style <see cref="MessageBox">MessageBox</see>.
        /// </summary>
        /// <param name="BoxText">The text to display in the <see cref="MessageBox">MessageBox</see>.</param>
        /// <param name="TitleText">The text to display in the title bar of the <see cref="MessageBox">
        /// MessageBox</see>.</param>
        public static DialogReturnType YesNoCancel(string BoxText, string TitleText)
        {
            DialogResult DlgRes;

            // Closing the box without choosing Yes or No falls through to Cancel below.
            DlgRes = MessageBox.Show(BoxText, TitleText, MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0);

            if (DlgRes == DialogResult.Yes)
            {
                return DialogReturnType.Yes;
            }
            else if (DlgRes == DialogResult.No)
            {
                return DialogReturnType.No;
            }
            else
            {
                return DialogReturnType.Cancel;
            }
        }

        /// <summary>
        /// Displays an "OK"-style <see cref="MessageBox">MessageBox</see>.
        /// </summary>
        /// <param name="BoxText">The text to display in the <see cref="MessageBox">MessageBox</see>.</param>
        /// <param name="TitleText">The text to display in the title bar of the <see cref="MessageBox">
        /// MessageBox</see>.</param>
        public static void OK(string BoxText, string TitleText)
        {
            // This overload returns nothing, so callers cannot tell how the box was dismissed.
            MessageBox.Show(BoxText, TitleText, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0);

        }

		/// <summary>
		/// Displays an "Error"-style <see cref="MessageBox">MessageBox</see>.
		/// </summary>
		/// <param name="BoxText">The text to display in the <see cref="MessageBox">MessageBox</see>.</param>
		/// <param name="TitleText">The text to display in the title bar of the <see cref="MessageBox">MessageBox</see>.</param>
		public static void Error(string BoxText, string TitleText)
		{
      // The resource prefix is joined to TitleText with no separator, so TitleText must supply any
      // spacing it needs.
      MessageBox.Show(BoxText, Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("DialogTitleError") + TitleText, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,0);
		}

        /// <summary>
        /// This has the same layout as Error but its own title prefix, and it is internal so only
        /// this library can show it.
        /// </summary>
        internal static void UnhandledException(string BoxText, string TitleText)
        {
            MessageBox.Show(BoxText,
                Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("DialogTitleUnhandledException") + TitleText, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
        }

        /// <summary>
        /// Displays a <see cref="MessageBox"> MessageBox</see> that states an exception has taken place. 
        /// </summary>
        /// <param name="e">The Dorriria Exception to display</param>
        public static void Exception(DorririaException e)
        {
            // A null exception is ignored and no box is shown.
            if (e != null)
            {
                // The title is built from the resource prefix and e.Name, and the body text is
                // e.Message.
                string DlgTitle = Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("DialogTitleException") + e.Name;
                MessageBox.Show(e.Message, DlgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
            }
        }
        
        /// <summary>
        /// Displays a dialog in which the user is prompted to choose a Color. The color
        /// is return via the Color parameter.
        /// </summary>
        /// <param name="Color">The color value to initialize the dialog with.</param>
        /// <returns>Okay if a color is selected by the user, Cancel if the dialog is terminated
        /// by the user</returns>
        public static DialogReturnType AskForColor(ref int Color)
        {
            // Color is both the dialog's starting value and the place where the chosen value is
            // returned, so it is passed by ref to the two-argument overload.
            return AskForColor(ref Color, true);
        }

        /// <summary>
        /// Displays the host's colour dialog, in which the user is prompted to choose a Color. The
        /// color is returned via the Color parameter, which is left as it was when the dialog is
        /// cancelled.
        /// </summary>
        /// <param name="Color">The color value to initialize the dialog with.</param>
        /// <param name="StartWithColor">Whether the dialog starts at Color; otherwise it starts at
        /// the main color.</param>
        /// <returns>Okay if a color is selected by the user, Cancel if the dialog is terminated
        /// by the user</returns>
        public static unsafe DialogReturnType AskForColor(ref int Color, bool StartWithColor)
        {
            int Chosen = Color;

            if (Module1.ask_color(&Chosen, StartWithColor) == false)
            {
                return DialogReturnType.Cancel;
            }
            Color = Chosen;
            return DialogReturnType.Okay;
        }

        /// <summary>
        /// Initiates the display of the embedded Tool Manager Dialog.
        /// </summary>
        public static void RunToolManager()
        {
            // Nothing is returned, so the outcome of the Tool Manager is never reported to the
            // caller.
            UnsafeNativeMethods.RunToolLibrariesMgr(true, true);
        }

#endregion //Public Methods

    }
}
