using System.Linq;
using Dorriria.UI;

namespace Dorriria.Support
{
    /// <summary>
    /// Provides for all needed invocation of Dorriria help resources.
    /// You should never need to instantiate this class; simply call the static/shared
    /// methods listed here.
    /// </summary>
    public sealed class HelpManager
    {
        // ---------------------------------------//
        // --------- Hide the constructor ------- //
        // ---------------------------------------//
        /// <summary>
        /// Default constructor.
        /// </summary>
        private HelpManager()
        {
        }

        // ---------------------------------------//
        // ------------- Embed helpID ------------ //
        // ---------------------------------------//
        /// <summary>
        /// Displays context-sensitive (and the most common) Dorriria help.
        /// </summary>
        /// <param name="helpFileName">The name of the hxx file from which
        /// the help file will be extracted.</param>
        /// <param name="helpID">The unique help ID from the hxx file.</param>
        public static void DisplayHelp(string helpFileName, int helpID)
        {
            // The unsafe block is required because the file name is handed to the host as a raw
            // char pointer.
            unsafe
            {
                // Allocates an unmanaged copy of the string; it must be released after the host
                // call returns.
                char* nativeHelpFileName = ConversionUtil.ToChar(helpFileName);
                UIManager.get_dialog_help(nativeHelpFileName, helpID);
                // Freed only after get_dialog_help returns; if that call throws, this line is
                // skipped and the buffer stays allocated.
                ConversionUtil.FreeChar(nativeHelpFileName);
            }
        }

        /// <summary>
        /// Displays context-sensitive (and the most common) Dorriria help.
        /// </summary>
        /// <param name="indexSystemComponent">The index as determined in the
        /// Dorriria Systems Dialog.</param>
        /// <param name="helpID">The unique help ID from the hxx file.</param>
        public static void DisplayHelp(int indexSystemComponent, int helpID)
        {
            // This overload passes no string, so no unmanaged buffer needs allocating or freeing.
            UIManager.get_dialog_help(indexSystemComponent, helpID);
        }

        // ----------------------------------------//
        // --------- Embed HTML Help URL --------- //
        // ----------------------------------------//
        /// <summary>
        /// Displays the requested HTML help page in the Dorriria HTML window.
        /// </summary>
        /// <param name="htmlHelpUrl">A valid URL that may be located on the user's
        /// drive as a file:// url, or a valid web (http) URL.
        /// </param>
        public unsafe static void DisplayHtmlHelp(string htmlHelpUrl)
        {
            // Converts the URL to a native string pointer the host expects; it is owned here until
            // freed below.
            char* nativeUrl = ConversionUtil.ToLPCTSTR(htmlHelpUrl);
            UIManager.DisplayHtmlHelp(nativeUrl);
            // Released with FreeString, the counterpart to ToLPCTSTR, not FreeChar; an exception
            // in DisplayHtmlHelp would skip this release.
            ConversionUtil.FreeString(nativeUrl);
        }


    }
}
