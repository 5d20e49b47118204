/*
 * Tests the NetHook loader with hooks compiled at run time. CompileNetHook wraps a class body in a
 * NetHook3App subclass and builds it into a fresh temp folder. ClosingModalBoxes runs an action
 * while a WinForms timer closes every open form every 100 ms. The tests drive a loaded hook
 * through Run, Notify, operation edits and Close and read the calls it recorded in a static field;
 * they also check a Run that throws and a Version that refuses.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorriria.App.Types;
using Dorriria.IO;
using Dorriria.IO.Types;
using Dorriria.NETHook.ResourceStrings;
using Dorriria.NETHook3;
using Dorriria.Operations;
using Microsoft.CSharp;
using Xunit;

namespace NETHook3_0.Tests
{
    public class NetHookLoaderTests
    {
        /// <summary>Compiles a NetHook from C# source into its own assembly, as a NetHook author would.</summary>
        internal static string CompileNetHook(string name, string body)
        {
            string folder = Path.Combine(Path.GetTempPath(), "nethooks-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Only the assembly holding InternalDotNetMethods is referenced, and the source adds
            // its usings and the class header around body.
            CompilerParameters options = new CompilerParameters { OutputAssembly = Path.Combine(folder, name + ".dll") };
            options.ReferencedAssemblies.Add(typeof(InternalDotNetMethods).Assembly.Location);
            string source = "using Dorriria.App; using Dorriria.App.Types; public class " + name + " : NetHook3App { " + body + " }";
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
            // On failure, the first compiler error becomes the assert message.
            Assert.False(results.Errors.HasErrors, results.Errors.Count > 0 ? results.Errors[0].ToString() : "");
            return options.OutputAssembly;
        }

        /// <summary>
        /// Runs what shows a modal box and closes each box as a person would; the title of the last
        /// box closed.
        /// </summary>
        internal static string ClosingModalBoxes(Action Shows)
        {
            string shown = null;
            // A WinForms timer ticks through the message loop that a modal box runs, so it fires
            // while Shows is still blocked inside that box.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate
            {
                // OpenForms is copied to a list first, because closing a form changes the
                // collection during the loop.
                foreach (Form box in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    shown = box.Text;
                    box.Close();
                }
            };
            closer.Start();
            try
            {
                Shows();
            }
            finally
            {
                // Disposing stops the timer, so no form opened later is closed by it.
                closer.Dispose();
            }
            return shown;
        }

        [Fact]
        public void LoadsRunsNotifiesAndClosesANetHook()
        {
            string path = CompileNetHook("EventHook",
                "public static string Seen = \"\";" +
                "public override MCamReturn Init(int p) { Seen += \"init;\"; return MCamReturn.NoErrors; }" +
                "public override MCamReturn Run(int p) { Seen += \"run\" + p + \";\"; return MCamReturn.NoErrors; }" +
                "public override MCamReturn Notify(MCamEvent e) { Seen += e + \";\"; return MCamReturn.NoErrors; }" +
                "public override MCamReturn MultiThreadOpStateNotify(int id, MCamMultiThreadOpState s) { Seen += id + \":\" + s + \";\"; return MCamReturn.NoErrors; }" +
                "public override MCamReturn Close(int p) { Seen += \"close;\"; return MCamReturn.NoErrors; }");

            Assert.True(InternalDotNetMethods.LoadNetHook(path, 2800));
            Assert.Equal(MCamReturn.NoErrors, InternalDotNetMethods.Run(7));
            Assert.Equal(MCamReturn.NoErrors, InternalDotNetMethods.Notify(MCamEvent.PostToolpathVerify));
            ContourOperation first = new ContourOperation(), second = new ContourOperation();
            Assert.True(first.Commit() && second.Commit());
            // "feed=300" and "ok" answer the first edit, on the second operation, giving Okay;
            // "cancel" answers the next, giving Cancel.
            HostInput.Give("feed=300", "ok", "cancel");
            Assert.Equal(DialogReturnType.Okay, DialogManager.EditOperation(second));
            Assert.Equal(DialogReturnType.Cancel, DialogManager.EditOperation(first));
            Assert.Equal(MCamReturn.NoErrors, InternalDotNetMethods.Close(0));

            Type hook = System.Reflection.Assembly.LoadFrom(path).GetType("EventHook");
            int one = first.GetOperationID(), two = second.GetOperationID();
            // Load gives init, Run(7) gives run7, and then the notification follows. The accepted
            // edit reports SetupDlg and StaticUpdate, the cancelled one reports only SetupDlg, and
            // close comes last. Seen must be read from the same loaded type the hook wrote to.
            Assert.Equal("init;run7;PostToolpathVerify;" + two + ":SetupDlg;" + two + ":StaticUpdate;" + one + ":SetupDlg;close;", hook.GetField("Seen").GetValue(null));
        }

        [Fact]
        public void ARunThatThrowsIsReportedAsErrorOccurred()
        {
            string path = CompileNetHook("ThrowingHook",
                "public override MCamReturn Run(int p) { throw new System.InvalidOperationException(\"broken\"); }");
            string shown;
            try
            {
                Assert.True(InternalDotNetMethods.LoadNetHook(path, 2800));
                // The exception does not escape: Run returns ErrorOccurred and shows a box titled
                // with the resource string followed by the exception's type name.
                shown = ClosingModalBoxes(() => Assert.Equal(MCamReturn.ErrorOccurred, InternalDotNetMethods.Run(0)));
            }
            finally
            {
                // Closing in finally keeps the throwing hook from staying loaded for later tests.
                InternalDotNetMethods.Close(0);
            }
            Assert.Equal(ApplicationStrings.GetString("DialogTitleUnhandledException") + "System.InvalidOperationException", shown);
        }

        [Fact]
        public void ANetHookWhoseVersionRefusesIsNotLoaded()
        {
            // Version returning -1 makes LoadNetHook refuse the hook.
            string path = CompileNetHook("RefusingHook", "public override int Version(int v) { return -1; }");

            Assert.False(InternalDotNetMethods.LoadNetHook(path, 2800));
        }
    }
}
