/*
 * Static access to the host's native group records through Module1. Native nodes are looked up or
 * created, then wrapped in Group objects. Each wrapper is built from the int at the start of the
 * node, which is read as the group's ID. The native pointers stay inside this class, and callers
 * get only Group objects or null.
 */
using System;
using System.Runtime.InteropServices;
namespace Dorriria.Support
{
	public sealed partial class GroupManager
	{
		#region Constructors		
		private GroupManager()
		{
		}
		#endregion
		#region Private Methods
        /// <summary>
        /// The native pointer is returned as is, so it can be null.
        /// </summary>
        internal static unsafe op_group* GetGroupNode(int GroupNumber)
		{
            op_group* groupNode = Module1.OMgetGroup(GroupNumber);
			return groupNode;
		}

        /// <summary>
        /// Returns the first group with this name, or null when none has it.
        /// </summary>
        internal static unsafe op_group* GetGroupNode(string GroupName)
		{
            System.Char* nativeName = ConversionUtil.ToLPCTSTR(GroupName);
            op_group* groupNode = Module1.OMfindGroup(nativeName);
			ConversionUtil.FreeString(nativeName);
			return groupNode;
		}
		#endregion
		#region Methods
		
		public static unsafe Group NewGroup(Group ParentGroup)
		{
			Group result = GroupManager.NewGroup(ParentGroup, (string)null);
			return result;
		}
		
		/// <summary>
		/// A null parent makes a machine group; otherwise the group is made in ParentGroup. A null or
		/// empty name lets the host name the group. The new group becomes the active group. Returns
		/// null when the parent group no longer exists.
		/// </summary>
		public static unsafe Group NewGroup(Group ParentGroup, string GroupName)
		{
			Group result = null;
            System.Char* nativeName = ConversionUtil.ToLPCTSTR(GroupName);
            op_group* groupNode = Module1.OMaddGroup((ParentGroup == null) ? 0 : ParentGroup.ID, nativeName);
			ConversionUtil.FreeString(nativeName);
			if (groupNode != null)
			{
				// The first int of the node is taken as the ID, as in every lookup in this class.
				result = new Group(*(int*)groupNode);
			}
			return result;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool SetMachineInActiveGroup(string MachineName)
		{
			bool result;
			// A null or empty name returns false without calling the native code.
			if (string.IsNullOrEmpty(MachineName))
			{
				result = false;
			}
			else
			{
                System.Char* nativeName = ConversionUtil.ToLPCTSTR(MachineName);
				int setResult;
                if (Module1.SetActiveMachine(nativeName) == true)
				{
					setResult = 1;
				}
				else
				{
					setResult = 0;
				}
				// The native result is reduced to 0 or 1 and then back to bool before the name
				// buffer is freed.
				bool succeeded = setResult != 0;
				ConversionUtil.FreeString(nativeName);
				result = succeeded;
			}
			return result;
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool DeleteGroup(ref Group GroupToDelete)
		{
			bool retVal = false;
			if (null != GroupToDelete)
			{
				retVal = GroupToDelete.Delete();
			}
			GroupToDelete = null;
			bool result = retVal;
			return result;
		}
		
		public static unsafe Group GetActiveGroup()
		{
			Group result;
            op_group* groupNode = Module1.OMgetActiveGroup(false);
			if (groupNode != null)
			{
				result = new Group(*(int*)groupNode);
			}
			else
			{
				result = null;
			}
			return result;
		}
		
		public static unsafe Group GetActiveMachineGroup()
		{
			Group result;
            op_group* groupNode = Module1.OMgetActiveMachineGroup(false);
			if (groupNode != null)
			{
				result = new Group(*(int*)groupNode);
			}
			else
			{
				result = null;
			}
			return result;
		}

		public static string GetMachineNameInActiveGroup()
		{
			// Passes null in place of a group.
			string result = GroupManager.GetMachineNameInGroup(null);
			return result;
		}
		
		public static string GetMachineNameInGroup(Group MachineGroup)
		{
			string result = MachineDefManager.GetMachineName(MachineGroup);
			return result;
		}

		public static unsafe Group FindGroupByName(string GroupName)
		{
			Group result = null;
			// A null name returns null without a native lookup; an empty name is still searched.
			if (GroupName != ((string)null))
			{
				op_group* groupNode = GroupManager.GetGroupNode(GroupName);
				if (groupNode != null)
				{
					result = new Group(*(int*)groupNode);
				}
			}
			return result;
		}

		public static unsafe Group FindGroupByID(int GroupID)
		{
			Group result;
            // An ID that matches no group gives a null node and so a null result.
            op_group* groupNode = GroupManager.GetGroupNode(GroupID);
			if (groupNode != null)
			{
				result = new Group(*(int*)groupNode);
			}
			else
			{
				result = null;
			}
			return result;
		}
		#endregion
	}
}
