/*
 * Checks view sheets: a sheet keeps the graphics view that was current when it was made, and
 * activating it brings that view back. Bookmarks save and restore a view per sheet, and deleting a
 * sheet moves later indexes down.
 */
using Dorriria.Database;
using Dorriria.IO;
using Dorriria.Support;
using Xunit;

namespace NETHook3_0.Tests
{
    public class ViewSheetTests
    {
        public ViewSheetTests()
        {
            HostPart.New();
        }

        [Fact]
        public void SheetsAreMadeShownBookmarkedAndDeleted()
        {
            ViewManager.GraphicsView = new MCView(2);
            Assert.True(ViewSheets.CreateViewSheet());
            Assert.True(ViewSheets.SetActiveViewSheet(0));
            // Sheet 0 already exists and shows view 1, while the new sheet 1 kept view 2, which
            // was set just before it was created.
            Assert.Equal(1, ViewManager.GraphicsView.ViewNumber);
            Assert.True(ViewSheets.SetActiveViewSheet(1));
            Assert.Equal(2, ViewManager.GraphicsView.ViewNumber);

            ViewManager.GraphicsView = new MCView(7);
            Assert.True(ViewSheets.SaveBookmark(1));
            ViewSheets.SetActiveViewSheet(0);
            Assert.True(ViewSheets.RestoreBookmark(1));
            Assert.Equal(7, ViewManager.GraphicsView.ViewNumber);
            Assert.Equal(2, ViewSheets.CreateCopySheet(1));
            Assert.True(ViewSheets.SheetHasBookmark(2));

            // Once sheet 0 is gone, the old sheet 1 becomes index 0 and is active. It shows its
            // own view 2, not the bookmarked 7, and its bookmark is now at index 0.
            Assert.True(ViewSheets.DeleteViewSheet(0));
            Assert.Equal(2, ViewSheets.GetSheetCount());
            Assert.Equal(0, ViewSheets.GetActiveViewSheet());
            Assert.Equal(2, ViewManager.GraphicsView.ViewNumber);
            Assert.True(ViewSheets.DeleteBookmark(0));
            Assert.False(ViewSheets.SheetHasBookmark(0));
        }
    }
}
