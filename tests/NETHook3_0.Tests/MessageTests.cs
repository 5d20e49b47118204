/*
 * Checks that exception Name and Message values come from ApplicationStrings, and that an unknown
 * key returns the key wrapped in "?!?> " and "<?!?" markers instead of throwing.
 */
using Dorriria.App.Exceptions;
using Dorriria.NETHook.ResourceStrings;
using Xunit;

namespace NETHook3_0.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ExceptionNamesAndMessagesComeFromTheResource()
        {
            EntityWriteFailedException e = new EntityWriteFailedException();

            Assert.Equal("Entity Write Failed Exception", e.Name);
            Assert.Equal(ApplicationStrings.GetString("DatabaseException5"), e.Message);
            Assert.Equal("ID Not Found Exception", new IDNotFoundException("gone").Name);
        }

        [Fact]
        public void AMissingKeyIsShownWithMarkers()
        {
            Assert.Equal("?!?> NoSuchKey<?!?", ApplicationStrings.GetString("NoSuchKey"));
        }
    }
}
