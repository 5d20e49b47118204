/*
 * Checks that ribbon commands, scripts and help requests reach the host as text lines in
 * HostOutput.Shown. Run walks the RibbonCategories object tree by reflection, running and counting
 * each RibbonCommand it meets, and Commands filters the captured output down to its "Command: "
 * lines. Each test clears HostOutput.Shown first, so its asserts see only the output it caused.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Dorriria.NETHook.ResourceStrings;
using Dorriria.Support;
using Dorriria.UI;
using Xunit;

namespace NETHook3_0.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Depth-first walk over public instance properties: a RibbonCommand is run and counts 1,
        /// and any other object returns the sum of the counts of its property values.
        /// </summary>
        private static int Run(object node)
        {
            if (node is RibbonCommand command)
            {
                command.Run();
                return 1;
            }
            return node.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Sum(p => Run(p.GetValue(node)));
        }

        private static string[] Commands()
        {
            // Splits the captured output into non-empty lines and keeps those starting with
            // "Command: ".
            return HostOutput.Shown.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.StartsWith("Command: ")).ToArray();
        }

        [Fact]
        public void EveryRibbonButtonIsPostedAndTakenWhenTheNetHookReturns()
        {
            HostOutput.Shown.Clear();
            int buttons = Run(new RibbonCategories());
            // Running the ribbon commands shows nothing yet; their lines appear only after
            // TakePosted takes the posted commands.
            Assert.Empty(Commands());
            HostCommands.TakePosted();

            // The count must equal the number of RibbonCommand subclasses in that assembly, so a
            // subclass not reachable from RibbonCategories, or reached twice, fails here.
            Assert.Equal(typeof(RibbonCommand).Assembly.GetTypes().Count(t => t.IsSubclassOf(typeof(RibbonCommand))), buttons);
            Assert.Equal(buttons, Commands().Length);
            Assert.Contains("Command: Dorriria OnEditPaste", Commands());
            Assert.Contains("Command: Arc3D m_main", Commands());

            HostOutput.Shown.Clear();
            // Unlike the ribbon commands, RunFTCommand's line is shown without a TakePosted call.
            Assert.True(ExternalAppsManager.RunFTCommand("Zoom_Fit"));
            Assert.Equal(new[] { "Command: Dorriria Zoom_Fit" }, Commands());
        }

        [Fact]
        public void AScriptIsRunAndAMissingOneIsLoggedAndRefused()
        {
            string file = Path.GetTempFileName();
            HostOutput.Shown.Clear();
            Assert.True(ExternalAppsManager.RunNetScript(file));
            File.Delete(file);
            Assert.False(ExternalAppsManager.RunNetScript(file));

            Assert.Contains("Run .NET script: " + file, HostOutput.Shown.ToString());
            Assert.Contains("WarningMessage: " + file + ": " + ApplicationStrings.GetString("ExternalAppsError2"), HostOutput.Shown.ToString());
        }

        [Fact]
        public void HelpIsShownByTheHost()
        {
            HostOutput.Shown.Clear();
            HelpManager.DisplayHelp("MILL.hxx", 42);
            HelpManager.DisplayHelp(3, 7);
            HelpManager.DisplayHtmlHelp("file:///help/index.html");

            Assert.Equal("Help: MILL.hxx, topic 42" + Environment.NewLine + "Help: system component 3, topic 7" + Environment.NewLine + "HTML help: file:///help/index.html" + Environment.NewLine, HostOutput.Shown.ToString());
        }
    }
}
