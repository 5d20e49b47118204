using System;
using Dorriria.App.Types;
using System.Globalization;

namespace Dorriria.App
{
    /// <summary>
    /// VERY IMPORTANT RULE!!!
    /// In order for Dorriria to load your NetHook, NO MAKE-UP TABLE OR POST PROCESSOR
    /// VARIABLE DEFINITION FILE NAMES CAN BE THE SAME AS YOUR NETHOOK ASSEMBLY!!!
    /// (This is a reserved symbol for Dorriria Plug-in Loader)
    /// </summary>

    /// <summary>
    /// This class allows the user to inherit NetHook3App methods from a base class rather than implementing
    /// the interface manually.
    /// </summary>
    public class NetHook3App : INetHook3App
    {
        /// <summary>
        /// Sets the .Net CultureInfo to approximate American behavior as is expected by Dorriria. This ensures
        /// that behavior such as Float-To-Strings are correctly converted.
        /// </summary>
        private static void SetDorririaStyleNumericProcessing()
        {
            // Only the calling thread's cultures are replaced, so other threads keep their own
            // number formatting.
            System.Globalization.CultureInfo OldCultureInfo = null;
            System.Globalization.CultureInfo OldUiCultureInfo = null;

            OldCultureInfo = null;
            OldUiCultureInfo = null;



            // A new CultureInfo is built from the LCID with useUserOverride set to false. This
            // gives a writable copy that ignores Control Panel customisations. The thread's
            // current culture objects may be read-only, and changing their NumberFormat would
            // throw InvalidOperationException.
            OldCultureInfo = new CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID, false);
            OldUiCultureInfo = new CultureInfo(System.Threading.Thread.CurrentThread.CurrentUICulture.LCID, false);

            // set the decimal separator
            OldCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            // Only the decimal separator is forced. Under de-DE, 1234.5 formatted with "N1"
            // changes from "1.234,5" to "1.234.5", because the group separator stays ".".
            OldUiCultureInfo.NumberFormat.NumberDecimalSeparator = ".";

            // convert culture info
            System.Threading.Thread.CurrentThread.CurrentCulture = OldCultureInfo;
            // This change takes effect for the current thread only and lasts until something else
            // reassigns these cultures.
            System.Threading.Thread.CurrentThread.CurrentUICulture = OldUiCultureInfo;


        }

        /// <summary>
        /// Each NetHook created from this class gets Dorriria's number processing on the loading thread.
        /// </summary>
        public NetHook3App()
        {
            SetDorririaStyleNumericProcessing();
        }


#region NetHook Function Overrides

        /// <summary>
        ///  This function is called immediately after DorriRia loads this NetHook.
        ///  This is where your initial MenuItem loading code should reside if you wish
        ///  to add menu items to the Dorriria UI.
        ///  </summary>
        ///  <param name="param">
        ///  	unused, reserved for future
        ///  </param>
        ///  <returns>
        ///  	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else <see cref="MCamReturn">MCamReturn</see>.NoErrors
        ///  	if successful.
        ///  </returns>
        public virtual MCamReturn Init(int param)
        {
            // The default returns NoErrors, so a plug-in that overrides nothing still loads.
            return MCamReturn.NoErrors;
        }
        
        /// <summary>
        /// This function is called immediately after DorriRia's initialized.
        /// This is where you do first time initialization calls.  Functions
        /// like LC are good to call from here.
        /// </summary>
        /// <param name="param">unused, reserved for future</param>
        /// <returns> 
        /// 	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else <see cref="MCamReturn">MCamReturn</see>.NoErrors
        /// 	if successful.
        /// </returns>
        public virtual MCamReturn Run(int param)
        {
            // The default does nothing, so host start-up goes on unchanged when this is not
            // overridden.
            return MCamReturn.NoErrors;
        }

        /// <summary>
        ///  This function is called when Dorriria exits, giving your application a chance
        ///  to clean things up before Dorriria shuts down.
        /// </summary>
        /// <param name="param">
        ///  	unused, reserved for future
        /// </param>
        /// <returns>
        ///  	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else <see cref="MCamReturn">MCamReturn</see>.NoErrors
        ///  	if successful.
        ///  </returns>
        public virtual MCamReturn Close(int param)
        {
            // The default does no clean-up and always reports success.
            return MCamReturn.NoErrors;
        }

        /// <summary>
        ///  For each Dorriria Notification, this function is called. Dorriria will
        ///  notify classes for the following events:
        ///  <see cref="MCamEvent.PreToolpathVerify">MCamEvent.PreToolpathVerify</see> -- Allows the NetHook to perform
        ///  some function just before toolpath verification. This is typically used
        ///  for things such as station off position. This is called before Operations'
        ///  are regened.
        ///  <see cref="MCamEvent.PostToolpathVerify">MCamEvent.PostToolpathVerify</see> -- Allows the NetHook to
        ///  perform some function just after toolpath verification. This is typically
        ///  used to return a station to a start position. This is called after Operations
        ///  are regened.
        ///  <see cref="MCamEvent.PreocessToolpathExport">MCamEvent.PreocessToolpathExport</see> -- Allows the NetHook to perform
        ///  some function just before exporting to VERIFY. This is typically used
        ///  for things such as station off position. This is called before Operations
        ///  are regened.
        ///  <see cref="MCamEvent.PostToolpathExport">MCamEvent.PostToolpathExport</see> -- Allows the NetHook to
        ///  perform some function just after exporting to VERIFY. This is typically
        ///  used to return a station to a start position. This is called after Operations
        ///  are regened</para>
        /// <para>
        ///  NOTE: You must use Dorriria Post Process calls only!!! You CANNOT use ANY
        ///  Client User Interface calls to handle moves, etc.  Use only LC, LCC, LCC2,
        ///  CannedCycle, AFeedRate, etc.  Use ADecel, Arc, ArcPos, ScrollSequnceDeck
        ///  etc for optional stop, dwell pauses, etc.  Use LastFunction updates to
        ///  link a function with the next one in the sequence.
        ///  </para>
        /// </summary>
        /// <param name="event_flag">a <see cref="MCamEvent">MCamEvent</see> describing what 
        /// kind of event took place.</param>
        /// <returns>
        ///  	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else <see cref="MCamReturn">MCamReturn</see>.NoErrors
        ///  	if successful.
        ///  </returns>
        public virtual MCamReturn Notify(MCamEvent event_flag)
        {
            // The default ignores every MCamEvent and returns NoErrors for each one.
            return MCamReturn.NoErrors;
        }
        /// <summary>
        ///  Called when an operation is ready to be edited, since they are not run on the main UI Thread.
        ///  
        ///  Do not call any Dorriria DLL functions at this point, if you do not care which Operation
        ///  is notifying your Netook about its getting edited.
        ///  
        ///  The first Notification received for a given <see cref="Op">Op</see> will have 
        ///  param be <see cref="MCamMulitThreadOpState.SetupDlg">MCamMulitThreadOpState  
        ///  SetupDlg</see>, which means you can edit the Toolpath parameters. After this 
        ///  notification, and if the dialog is not canceled, the next Notification will be of
        ///  type <see cref="MCamMulitThreadOpState.StaticUpdate">MCamMulitThreadOpState 
        ///  StaticUpdate</see>.
        /// </summary>
        /// <param name="opId">the ID of the <see cref="Operation">Operation</see></param>
        /// <param name="opState">the current state of the <see cref="Operation">Operation</see></param>
        /// <returns>
        ///  	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else <see cref="MCamReturn">MCamReturn</see>.NoErrors
        ///  	if successful.
        ///  </returns>
        public virtual MCamReturn MultiThreadOpStateNotify(int opId, MCamMultiThreadOpState opState)
        {
            // This may be called away from the UI thread. The default returns NoErrors for every
            // opId and state without touching host state.
            return MCamReturn.NoErrors;
        }

        /// <summary>
        /// This function is called to check the version of the NetHook.
        /// </summary>
        /// <param name="mc_version">parameter indicating current version of Dorriria</param>
        /// <returns> Any number not equal to -1 or 0 to indicate to Dorriria running this version</returns>
        public virtual int Version(int mc_version)
        {
            // The summary says -1 and 0 tell Dorriria not to run this NetHook, so an override must
            // return some other value.
            return 2700;
        }

        /// <summary>
        /// Returns whether the last mouse click was a left or right mouse.
        /// </summary>
        /// <returns><see cref="MCamMouseClickType.LeftClick">MCamMouseClickType.LeftClick</see>
        /// if the user clicked the left mouse button, or <see cref="MCamMouseClickType.RightClick">
        /// MCamMouseClickType.RightClick</see> if the user clicked the right mouse
        /// button.</returns>
        public static MCamMouseClickType GetLastMouseClick()
        {
            // A false flag always maps to LeftClick, so there is no separate result for when no
            // right click took place.
            return (UnsafeNativeMethods.get_FT_right_click_flag() ? MCamMouseClickType.RightClick :
                MCamMouseClickType.LeftClick);
        }

#endregion //NetHook Function Overrides

    }
}
