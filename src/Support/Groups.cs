/*
 * Wraps an operation group held by the host, found either by number or by name. Each constructor
 * resolves the other key through GroupManager.GetGroupNode and throws InvalidGroupIDException when
 * no node matches, so a constructed Group has matched a node at least once. After that,
 * IsMachineGroup and GetToolpathDirectory look the node up again by GroupID on every call instead
 * of keeping a pointer. GetToolpathDirectory returns a path only for groups with no parent and an
 * empty string for any other group. The structs at the end are plain holders for group and
 * operation records, with no logic of their own.
 */
using System;

namespace Dorriria.Support
{
    public sealed partial class Group
    {
        /// <summary>
        /// Both fields are set once in a constructor; GroupName is a managed copy of the host name,
        /// so Name keeps returning that copy even if the host group is later renamed.
        /// </summary>
        internal int GroupID;
        internal string GroupName;

        internal Group(string GroupNameToMatch)
        {
            // NumberFromName returns -1 when no node has the name, which is why -1 is the failure
            // test here.
            GroupID = NumberFromName(GroupNameToMatch);
            if (GroupID == -1) throw new Dorriria.App.Exceptions.InvalidGroupIDException();

            GroupName = GroupNameToMatch;
        }

        internal Group(int GroupIDToMatch)
        {
            GroupID = GroupIDToMatch;

            // The check must come before NameFromNumber, which dereferences the node without
            // testing it for null.
            if (IsIDValid(GroupID) == false)
            {
                throw new Dorriria.App.Exceptions.InvalidGroupIDException();
            }

            GroupName = NameFromNumber(GroupIDToMatch);
        }

        private static unsafe bool IsIDValid(int GroupNumberToMatch)
        {
            if (GroupManager.GetGroupNode(GroupNumberToMatch) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The name lookup returns the node's own groupnum, so GroupID comes from the host rather
        /// than from the caller.
        /// </summary>
        private static unsafe int NumberFromName(string GroupNameToMatch)
        {
            op_group* groupNode = GroupManager.GetGroupNode(GroupNameToMatch);
            if (groupNode != null)
            {
                return groupNode->groupnum;
            }
            return -1;
        }

        private static unsafe string NameFromNumber(int GroupNumberToMatch)
        {
            // Called only once IsIDValid has found the node, so it is not checked for null here.
            op_group* groupNode = GroupManager.GetGroupNode(GroupNumberToMatch);
            return new string(groupNode->name);
        }

        /// <summary>
        /// A machine group is one that no other group holds.
        /// </summary>
        public unsafe bool IsMachineGroup()
        {
            op_group* groupNode = GroupManager.GetGroupNode(GroupID);
            // A parent of 0 marks a top-level group; a group the host has dropped since
            // construction gives false here instead of throwing.
            return groupNode != null && groupNode->parent == 0;
        }

        /// <summary>
        /// Deletes the group with the groups and operations in it. False when the host no longer
        /// has the group.
        /// </summary>
        public bool Delete()
        {
            return Module1.OMdeleteGroup(GroupID);
        }

        public unsafe string GetToolpathDirectory()
        {
            // this function returns the NCI file path specific to this group
            string directory;

            // Groups that have a parent get an empty string, not an exception.
            if (IsMachineGroup())
            {
                op_group* groupNode = GroupManager.GetGroupNode(GroupID);
                // The node is fetched again, so it can still be null here if the host removes the
                // group between the two lookups; that case throws IDNotFoundException with the
                // "GroupsError1" resource message.
                if (groupNode == null)
                {
                    throw new Dorriria.App.Exceptions.IDNotFoundException(Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("GroupsError1"));
                }

                // NCPrefix takes the group node and returns a NodeSource pointer, and its text is
                // copied into a managed string before the method returns.
                directory = new string(Module1.GetNodeSourceText((NodeSource*)Module1.NCPrefix(groupNode)));
            }
            else
            {
                // GC.KeepAlive keeps this instance reachable up to this point on both return
                // paths.
                GC.KeepAlive(this);
                return string.Empty;
            }

            GC.KeepAlive(this);
            return directory;
        }

        public string Name
        {
            get
            {
                return GroupName;
            }
        }

        public int ID
        {
            get
            {
                return GroupID;
            }
        }
    }

    #region structLeftovers
    namespace Types
    {
        /// <summary>
        /// Each property only reads and writes its backing field, with no checks. Because this is a
        /// struct, a copy taken from an array or list is independent, so setting a property on that
        /// copy leaves the stored element unchanged.
        /// </summary>
        public struct ExternalGroupsFileData
        {
            private string name;
            public string Name
            {
                get
                {
                    return name;
                }

                set
                {
                    name = value;
                }
            }

            private string comment;
            public string Comment
            {
                get
                {
                    return comment;
                }

                set
                {
                    comment = value;
                }
            }

            private int id;
            public int ID
            {
                get
                {
                    return id;
                }

                set
                {
                    id = value;
                }
            }

            private int parentId;
            public int ParentID
            {
                get
                {
                    return parentId;
                }

                set
                {
                    parentId = value;
                }
            }

            private int groupSlot;
            public int GroupSlot
            {
                get
                {
                    return groupSlot;
                }

                set
                {
                    groupSlot = value;
                }
            }
        }

        /// <summary>
        /// Like ExternalGroupsFileData, a field-per-property holder with no validation; in a
        /// default instance Name is null and every int is 0.
        /// </summary>
        public struct ExternalOpsFileData
        {
            private string name;
            public string Name
            {
                get
                {
                    return name;
                }

                set
                {
                    name = value;
                }
            }

            private int opIdentifier;
            public int OpIdentifier
            {
                get
                {
                    return opIdentifier;
                }

                set
                {
                    opIdentifier = value;
                }
            }

            private int opSlot;
            public int OpSlot
            {
                get
                {
                    return opSlot;
                }

                set
                {
                    opSlot = value;
                }
            }

            private int opCode;
            public int OpCode
            {
                get
                {
                    return opCode;
                }

                set
                {
                    opCode = value;
                }
            }

            private Dorriria.Database.Tool opTool;
            public Dorriria.Database.Tool OpTool
            {
                get
                {
                    return opTool;
                }

                set
                {
                    opTool = value;
                }
            }

            private int parentId;
            public int ParentID
            {
                get
                {
                    return parentId;
                }

                set
                {
                    parentId = value;
                }
            }
        }
    }
    #endregion
}
