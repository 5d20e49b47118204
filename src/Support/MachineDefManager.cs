namespace Dorriria.Support
{
    /// <summary>
    /// Reads the machine definitions of the groups.
    /// </summary>
    internal sealed class MachineDefManager
    {
        private MachineDefManager()
        {
        }

        /// <summary>
        /// The machine of the group's machine group, or of the active machine group when the group
        /// is null. Null when there is no such machine group.
        /// </summary>
        internal static unsafe string GetMachineName(Group MachineGroup)
        {
            op_group* groupNode = (MachineGroup == null) ? Module1.OMgetActiveMachineGroup(false) : NativeMethods.OMgetGrpMachineGroup(MachineGroup.ID);
            if (groupNode == null)
            {
                return null;
            }
            return new string(groupNode->machine);
        }
    }
}
