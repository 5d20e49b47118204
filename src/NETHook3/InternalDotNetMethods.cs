using System;
using System.IO;
using System.Reflection;
using Dorriria.App.Types;


namespace Dorriria.NETHook3
{
    /// <summary>
    /// The methods that Dorriria calls to load NetHook assemblies and to hand its calls on to
    /// every loaded NetHook.
    /// </summary>
    public static class InternalDotNetMethods
    {
        /// <summary>
        /// The folders of the NetHooks loaded, where their own references are looked for.
        /// </summary>
        private static System.Collections.Generic.List<string> NetHookFolders = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Loads a NetHook assembly, creates its class that implements INetHook3App and keeps it in
        /// AssemblyInfo.LoadedAssemblies when its Version accepts this Dorriria and its Init succeeds.
        /// </summary>
        /// <param name="AssemblyPath">The path of the NetHook assembly</param>
        /// <param name="DorririaVersion">The version of Dorriria loading the NetHook</param>
        /// <returns>true if the NetHook was loaded</returns>
        public static bool LoadNetHook(string AssemblyPath, int DorririaVersion)
        {
            AssemblyInfo Info = null;
            int Version = 0;

            System.AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(InternalDotNetMethods.AssemblyResolveHandler);

            NetHookFolders.Add(Path.GetDirectoryName(Path.GetFullPath(AssemblyPath)));
            Info = new AssemblyInfo();
            Info.Assembly = Assembly.LoadFrom(Path.GetFullPath(AssemblyPath));
            Info.AssemblyName = Info.Assembly.GetName().Name;
            foreach (Type ExportedType in Info.Assembly.GetExportedTypes())
            {
                if (ExportedType.IsClass && !ExportedType.IsAbstract && typeof(INetHook3App).IsAssignableFrom(ExportedType))
                {
                    Info.InterfaceType = ExportedType;
                    break;
                }
            }

            if (Info.InterfaceType != null)
            {
                Info.AppInstance = Activator.CreateInstance(Info.InterfaceType);
                Info.SetAssemblyInfo();

                // -1 and 0 tell Dorriria not to run this NetHook.
                Version = Info.CallVersion(DorririaVersion);
                if ((Version != -1) && (Version != 0) && (Info.CallInit(0) == MCamReturn.NoErrors))
                {
                    AssemblyInfo[] Loaded = AssemblyInfo.LoadedAssemblies ?? new AssemblyInfo[0];
                    Array.Resize(ref Loaded, Loaded.Length + 1);
                    Loaded[Loaded.Length - 1] = Info;
                    AssemblyInfo.LoadedAssemblies = Loaded;
                    return true;
                }
            }

            System.AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(InternalDotNetMethods.AssemblyResolveHandler);
            return false;
        }

        /// <summary>
        /// Calls Run of every loaded NetHook.
        /// </summary>
        /// <returns>ErrorOccurred if any NetHook's Run did not succeed</returns>
        public static MCamReturn Run(int Param)
        {
            return CallEach(delegate (AssemblyInfo Info) { return Info.CallRun(Param); });
        }

        /// <summary>
        /// Calls Notify of every loaded NetHook.
        /// </summary>
        public static MCamReturn Notify(MCamEvent Param)
        {
            return CallEach(delegate (AssemblyInfo Info) { return Info.CallNotify(Param); });
        }

        /// <summary>
        /// Calls MultiThreadOpStateNotify of every loaded NetHook.
        /// </summary>
        public static MCamReturn MultiThreadOpStateNotify(int opId, MCamMultiThreadOpState opState)
        {
            return CallEach(delegate (AssemblyInfo Info) { return Info.CallMultiThreadOpStateNotify(opId, opState); });
        }

        /// <summary>
        /// Calls Close of every loaded NetHook; none stays loaded.
        /// </summary>
        public static MCamReturn Close(int Param)
        {
            MCamReturn Result = CallEach(delegate (AssemblyInfo Info) { return Info.CallClose(Param); });

            AssemblyInfo.LoadedAssemblies = null;
            return Result;
        }

        /// <summary>
        /// Calls every loaded NetHook; ErrorOccurred if any call did not succeed.
        /// </summary>
        private static MCamReturn CallEach(Func<AssemblyInfo, MCamReturn> Call)
        {
            MCamReturn Result = MCamReturn.NoErrors;

            foreach (AssemblyInfo Info in AssemblyInfo.LoadedAssemblies ?? new AssemblyInfo[0])
            {
                if (Call(Info) != MCamReturn.NoErrors)
                {
                    Result = MCamReturn.ErrorOccurred;
                }
            }
            return Result;
        }

        /// <summary>
        /// Resolves the assemblies that a NetHook references: NETHook3_0 itself, and those that lie
        /// beside a loaded NetHook.
        /// </summary>
        public static Assembly AssemblyResolveHandler(object sender, ResolveEventArgs args)
        {
            string Name = new AssemblyName(args.Name).Name;
            Assembly Self = typeof(InternalDotNetMethods).Assembly;

            if (Name == Self.GetName().Name)
            {
                return Self;
            }
            foreach (string Folder in NetHookFolders)
            {
                string Candidate = Path.Combine(Folder, Name + ".dll");
                if (File.Exists(Candidate))
                {
                    return Assembly.LoadFrom(Candidate);
                }
            }
            return null;
        }

        /// <summary>
        /// Shows the exception that a NetHook's Run threw in the unhandled exception box.
        /// </summary>
        public static void ReportException(Exception e)
        {
            Dorriria.IO.DialogManager.UnhandledException(e.Message, e.GetType().FullName);
        }
    }
}
