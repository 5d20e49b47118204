// The host's stand-in: Dorriria's help viewer, which shows the help asked for.
internal static unsafe class UIManager
{
    internal static void get_dialog_help(char* helpFileName, int helpID)
    {
        HostOutput.Show("Help: " + new string(helpFileName) + ", topic " + helpID);
    }

    internal static void get_dialog_help(int indexSystemComponent, int helpID)
    {
        HostOutput.Show("Help: system component " + indexSystemComponent + ", topic " + helpID);
    }

    internal static void DisplayHtmlHelp(char* htmlHelpUrl)
    {
        HostOutput.Show("HTML help: " + new string(htmlHelpUrl));
    }
}
