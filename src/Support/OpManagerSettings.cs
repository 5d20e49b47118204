namespace Dorriria.Support
{
    /// <summary>
    /// Sets the status flags of the operations in the host's Operations Manager.
    /// </summary>
    internal static class OpManagerSettings
    {
        /// <summary>
        /// The status flags of an operation.
        /// </summary>
        internal enum OpStatusFlag
        {
            Dirty,
            Locked,
            Selected,
            Visible,
            Ghosted
        }

        /// <summary>
        /// Sets or clears a status flag of the stored operation.
        /// </summary>
        /// <param name="opID">The operation's ID.</param>
        /// <param name="value">Whether the flag is set.</param>
        /// <param name="flag">The flag.</param>
        /// <returns>False when the part holds no operation with the ID.</returns>
        internal static bool SetOperationFlag(int opID, bool value, OpStatusFlag flag)
        {
            return Module1.OMsetOpFlag(opID, value, (int)flag);
        }
    }
}
