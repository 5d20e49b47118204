/*
 * Checks group creation, lookup, machine assignment and deletion. A group made with a null parent
 * and a name becomes the active machine group, and a child made under it gets a default name and
 * becomes the active group. Deleting the machine group by ref nulls the caller's variable and
 * removes the child group and the operation filed under it.
 */
using System;
using System.Reflection;
using Dorriria.App.Exceptions;
using Dorriria.Curves;
using Dorriria.Math;
using Dorriria.Operations;
using Dorriria.Support;
using Xunit;

namespace NETHook3_0.Tests
{
    public class GroupTests
    {
        public GroupTests()
        {
            HostPart.New();
        }

        [Fact]
        public void GroupsAreMadeFoundReadAndDeletedWithTheirOperations()
        {
            Group machine = GroupManager.NewGroup(null, "Machine");
            Assert.Equal(machine.ID, GroupManager.GetActiveMachineGroup().ID);
            Group toolpaths = GroupManager.NewGroup(machine);
            Assert.Equal(new object[] { "Toolpath Group-2", true, false, "Toolpath Group-2", "Machine" },
                new object[] { toolpaths.Name, machine.IsMachineGroup(), toolpaths.IsMachineGroup(), GroupManager.GetActiveGroup().Name, GroupManager.GetActiveMachineGroup().Name });
            Assert.Equal(new[] { toolpaths.ID, machine.ID }, new[] { GroupManager.FindGroupByName("Toolpath Group-2").ID, GroupManager.FindGroupByID(machine.ID).ID });
            Assert.True(GroupManager.SetMachineInActiveGroup("VMC"));
            Assert.Equal("VMC", GroupManager.GetMachineNameInGroup(toolpaths));
            // The machine group reports the current directory with a trailing separator, while its
            // child reports an empty string.
            Assert.Equal(Environment.CurrentDirectory + System.IO.Path.DirectorySeparatorChar, machine.GetToolpathDirectory());
            Assert.Equal("", toolpaths.GetToolpathDirectory());

            ContourOperation op = new ContourOperation { GroupNumber = toolpaths.ID };
            op.Commit();
            Assert.True(GroupManager.DeleteGroup(ref machine));
            Assert.Null(machine);
            Assert.False(op.Validate());
            Assert.Null(GroupManager.FindGroupByName("Toolpath Group-2"));
            Assert.Null(GroupManager.GetActiveGroup());
            Assert.False(GroupManager.SetMachineInActiveGroup("VMC"));
            // Delete on a group that is already gone returns false.
            Assert.False(toolpaths.Delete());
        }

        [Fact]
        public void AnUnknownGroupIdIsRefused()
        {
            Group machine = GroupManager.NewGroup(null, "Machine"), gone = machine;
            GroupManager.DeleteGroup(ref machine);
            Assert.Null(GroupManager.FindGroupByID(gone.ID));
            // A parent that no longer exists makes NewGroup return null instead of a group.
            Assert.Null(GroupManager.NewGroup(gone, "Orphan"));
            ConstructorInfo byId = typeof(Group).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int) }, null);
            // The non-public int constructor is reached through reflection; Invoke wraps what it
            // throws in TargetInvocationException, so the inner exception is checked.
            Assert.IsType<InvalidGroupIDException>(Assert.Throws<TargetInvocationException>(() => byId.Invoke(new object[] { gone.ID })).InnerException);
        }
    }
}
