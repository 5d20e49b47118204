using System;
using System.Reflection;
using System.Reflection.Emit;
using Dorriria.App.Types;


namespace Dorriria.NETHook3
{
    /// <summary>
    /// This class holds information about individual NetHook assemblies that are loaded
    /// into the Dorriria by the NetHook3 core.
    /// This allows for multiple NetHook apps to be loaded simultaneously.
    /// </summary>
    class AssemblyInfo
    {
        /// <summary>
        /// Create an instance of the AssemblyInfo class so that the variables are initalized
        /// </summary>
        public AssemblyInfo()
        {
            this.InitMethod = null;
            this.RunMethod = null;
            this.CloseMethod = null;
            this.NotifyMethod = null;
            this.MultiThreadOpStateNotifyMethod = null;
            this.VersionMethod = null;


        }

        /// <summary>
        /// Set the Assembly information for the current object
        /// </summary>
        public void SetAssemblyInfo()
        {
            this.InitMethod = this.InterfaceType.GetMethod("Init");
            this.RunMethod = this.InterfaceType.GetMethod("Run");
            this.CloseMethod = this.InterfaceType.GetMethod("Close");
            this.NotifyMethod = this.InterfaceType.GetMethod("Notify");
            this.MultiThreadOpStateNotifyMethod = this.InterfaceType.GetMethod("MultiThreadOpStateNotify");
            this.VersionMethod = this.InterfaceType.GetMethod("Version");

            GC.KeepAlive(this);
        }


        /// <summary>
        /// Call the Init method of the NetHook assembly
        /// </summary>
        /// <param name="Param">The parameter to pass to the NetHook assembly</param>
        /// <returns>
        /// 	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else 
        /// <see cref="MCamReturn">MCamReturn</see>.NoErrors
        /// 	if successful.
        /// </returns> 
        public MCamReturn CallInit(int Param)
        {
            object[] ParamArray = null;
            object theReturn = null;

            ParamArray = new object[1];
            ParamArray[0] = Param;

            theReturn = this.InitMethod.Invoke(this.AppInstance, ParamArray);
            GC.KeepAlive(this);

            return (MCamReturn)theReturn;

        }

        /// <summary>
        /// Call the Run method of the NetHook assembly
        /// </summary>
        /// <param name="Param">The integer parameter to pass to the NetHook</param>
        /// <returns>
        /// 	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else 
        /// <see cref="MCamReturn">MCamReturn</see>.NoErrors
        /// 	if successful.
        /// </returns> 
        public MCamReturn CallRun(int Param)
        {
            object theReturn = null;
            object[] ParamArray = null;

            theReturn = null;
            try
            {
                ParamArray = new object[1];
                ParamArray[0] = Param;

                theReturn = this.RunMethod.Invoke(this.AppInstance, ParamArray);
            }
            catch (TargetInvocationException RunException)
            {
                InternalDotNetMethods.ReportException(RunException.InnerException);
                theReturn = MCamReturn.ErrorOccurred;

            }

            GC.KeepAlive(this);

            return (MCamReturn)theReturn;

        }

        /// <summary>
        /// Call the Close method of the NetHook assembly
        /// </summary>
        /// <param name="Param">The integer parameter to pass to the NetHook</param>
        /// <returns>
        /// 	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else 
        /// <see cref="MCamReturn">MCamReturn</see>.NoErrors
        /// 	if successful.
        /// </returns> 
        public MCamReturn CallClose(int Param)
        {

            object[] ParamArray = null;
            object theReturn = null;

            System.AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(InternalDotNetMethods.AssemblyResolveHandler);
            ParamArray = new object[1];
            ParamArray[0] = Param;

            theReturn = this.CloseMethod.Invoke(this.AppInstance, ParamArray);

            GC.KeepAlive(this);

            return (MCamReturn)theReturn;
        }

        /// <summary>
        /// Call the Notify method of the NetHook assembly
        /// </summary>
        /// <param name="Param">The Dorriria notification event</param>
        /// <returns>
        /// 	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else 
        /// <see cref="MCamReturn">MCamReturn</see>.NoErrors
        /// 	if successful.
        /// </returns> 
        public MCamReturn CallNotify(MCamEvent Param)
        {
            object[] ParamArray = null;
            object theReturn = null;

            ParamArray = new object[1];
            ParamArray[0] = Param;

            theReturn = this.NotifyMethod.Invoke(this.AppInstance, ParamArray);

            GC.KeepAlive(this);

            return (MCamReturn)theReturn;

        }

        /// <summary>
        /// Call the MultiThreadOpStateNotify method of the NetHook assembly
        /// </summary>
        /// <param name="opId">The ID of the operation</param>
        /// <param name="opState">The current state of the operation</param>
        /// <returns>
        /// 	<see cref="MCamReturn"> MCamReturn</see>.Errors if unsuccessful, else 
        /// <see cref="MCamReturn">MCamReturn</see>.NoErrors
        /// 	if successful.
        /// </returns> 
        public MCamReturn CallMultiThreadOpStateNotify(int opId, MCamMultiThreadOpState opState)
        {
            object[] ParamArray = null;
            object theReturn = null;

            ParamArray = new object[2];
            ParamArray[0] = opId;
            ParamArray[1] = opState;

            theReturn = this.MultiThreadOpStateNotifyMethod.Invoke(this.AppInstance, ParamArray);

            GC.KeepAlive(this);

            return (MCamReturn)theReturn;
        }

        /// <summary>
        /// Call the Version method of the NetHook assembly
        /// </summary>
        /// <param name="Param">The version of Dorriria loading the NetHook</param>
        /// <returns>A value to indicate the version of the NetHook loaded.</returns>
        public int CallVersion(int Param)
        {
            object[] ParamArray = null;
            object theReturn = null;

            ParamArray = new object[1];
            ParamArray[0] = Param;

            theReturn = this.VersionMethod.Invoke(this.AppInstance, ParamArray);
            GC.KeepAlive(this);


            return (int)theReturn;

        }

#region Managed Global

        /// <summary>
        /// Global instances of AssemblyInfo for each loaded managed NetHook3 assembly
        /// </summary>
        static public AssemblyInfo[] LoadedAssemblies = null;
#endregion
        /// <summary>
        /// The name of the NetHook assembly
        /// </summary>
        public string AssemblyName;

        /// <summary>
        /// A reference to .Net assembly object
        /// </summary>
        public Assembly Assembly;

        /// <summary>
        /// A reference to the .Net type that the NetHook assembly implements
        /// </summary>
        public Type InterfaceType;

        /// <summary>
        /// A reference to instance of the NetHook assembly's class that implements the interface
        /// </summary>
        public object AppInstance;

        public MethodInfo InitMethod;
        public MethodInfo RunMethod;
        public MethodInfo CloseMethod;
        public MethodInfo NotifyMethod;
        public MethodInfo MultiThreadOpStateNotifyMethod;
        public MethodInfo VersionMethod;
    }
}
