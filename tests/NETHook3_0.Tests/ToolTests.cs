/*
 * Checks mill and drill tools through commit to a numbered slot, read-back with
 * SearchManager.GetMillTool, recommit and delete. It also covers the setters' range checks and
 * text cut-offs, and the tool dialog driven by queued HostInput answers. The constructor starts
 * each test with a new part and an empty answer queue.
 */
using System;
using Dorriria.App.Exceptions;
using Dorriria.Database;
using Dorriria.NETHook.ResourceStrings;
using Dorriria.Support;
using Dorriria.Tools;
using Xunit;

namespace NETHook3_0.Tests
{
    public class ToolTests
    {
        public ToolTests()
        {
            HostPart.New();
            HostInput.Clear();
        }

        [Fact]
        public void ToolsAreCommittedReadBackBySlotUpdatedAndDeleted()
        {
            EndMillBullnoseTool bull = new EndMillBullnoseTool(12, 1, 2, 3, 4, 80, 30, 35, "bull nose") { Feed = 600, RPM = 8000 };
            TapRHTool tap = new TapRHTool(8, 0, 5, 5, 5, 70, 20, 25, "M8 tap") { MfgToolCode = "T-M8" };
            tap.DrillToolAttributes.Peck1 = 1.5;
            // Each first Commit gives the tool its own slot, so two committed tools never share
            // one.
            Assert.True(bull.Commit() && tap.Commit());
            Assert.NotEqual(bull.Slot, tap.Slot);

            EndMillBullnoseTool bullBack = Assert.IsType<EndMillBullnoseTool>(SearchManager.GetMillTool(bull.Slot));
            // Each expected value has the boxed type of its property: Diameter and the lengths are
            // doubles (12.0), while Number, the offsets and RPM are ints.
            Assert.Equal(new object[] { 12.0, 1.0, 2, 3, 4, 80.0, 30.0, 35.0, "bull nose", 600.0, 8000 },
                new object[] { bullBack.Diameter, bullBack.CornerRadius, bullBack.Number, bullBack.LengthOffset, bullBack.DiameterOffset,
                    bullBack.Length, bullBack.FluteLength, bullBack.ShoulderLength, bullBack.Name, bullBack.Feed, bullBack.RPM });
            Assert.True(bullBack.IsMillTool && !bullBack.IsDrillTool);
            TapRHTool tapBack = Assert.IsType<TapRHTool>(SearchManager.GetMillTool(tap.Slot));
            Assert.Equal("T-M8", tapBack.MfgToolCode);
            Assert.Equal(1.5, tapBack.DrillToolAttributes.Peck1);
            Assert.True(tapBack.IsDrillTool && !tapBack.IsMillTool);

            // Recommitting after a change keeps the slot, and the slot lookup returns the new
            // diameter of 16.
            int slot = bull.Slot;
            bull.Diameter = 16;
            Assert.True(bull.Commit());
            Assert.Equal(slot, bull.Slot);
            Assert.Equal(16.0, SearchManager.GetMillTool(slot).Diameter);

            // Once deleted, the slot lookup gives null, and the read-back copy fails Validate and
            // Retrieve.
            Assert.True(tap.Delete());
            Assert.False(tap.Retrieve());
            Assert.Null(SearchManager.GetMillTool(tapBack.Slot));
            Assert.False(tapBack.Validate());
            Assert.False(tapBack.Retrieve());
        }

        [Fact]
        public void CheckedSettersRefuseNegativeValuesAndLongTextsAreCut()
        {
            EndMillSphericalTool tool = new EndMillSphericalTool(10, 5, 1, 1, 1, 75, 25, 30, "ball");

            // The message is ToolDataError1 formatted with the rejected value. The diameter then
            // reads 0, not the 10 given to the constructor.
            MathException e = Assert.Throws<MathException>(() => tool.Diameter = -2.5);
            Assert.Equal(string.Format(ApplicationStrings.GetString("ToolDataError1"), -2.5), e.Message);
            Assert.Equal(0.0, tool.Diameter);
            Assert.Throws<MathException>(() => tool.Flutes = -1);
            Assert.Throws<MathException>(() => tool.LevelNumber = 2000000001);
            // The constructor applies the same checks, so the negative length -75 makes it throw.
            Assert.Throws<MathException>(() => new DoveMillTool(1, 0, 1, 1, 1, -75, 1, 1, "dovetail"));

            // Texts longer than 120 characters are cut to 120: 150 'n's keep 120, and a Chuck of
            // 121 characters loses one.
            tool.Name = new string('n', 150);
            tool.Chuck = new string('c', 121);
            Assert.Equal(new string('n', 120), tool.Name);
            Assert.Equal(120, tool.Chuck.Length);
            // A display value of 7 reads back as 3.
            tool.ToolDisplay = 7;
            Assert.Equal(3, tool.ToolDisplay);
        }

        [Fact]
        public void TheToolDialogChangesTheToolOrIsCancelled()
        {
            SpotDrillTool tool = new SpotDrillTool(6, 0, 1, 1, 1, 50, 10, 12, "spot");

            // An unknown field does not stop the dialog; ok still commits diameter 10 and the new
            // name.
            HostInput.Give("diameter=10", "name=big spot", "nosuchfield=1", "ok");
            Assert.True(tool.EditTool());
            Assert.Equal(10.0, tool.Diameter);
            Assert.Equal("big spot", tool.Name);

            // Cancel discards diameter=20, so the tool keeps 10.
            HostInput.Give("diameter=20", "cancel");
            Assert.False(tool.EditTool());
            Assert.Equal(10.0, tool.Diameter);
        }
    }
}
