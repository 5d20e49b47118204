/*
 * Logs one error event under LogAndDisplay and checks that ShowEventLog writes it as "severity:
 * source: text". The output is cleared between logging and showing, so the match can only come
 * from ShowEventLog.
 */
using Dorriria.IO;
using Dorriria.IO.Types;
using Xunit;

namespace NETHook3_0.Tests
{
    public class EventLogTests
    {
        [Fact]
        public void EventsAreLoggedAndShown()
        {
            EventManager.SetLogReportAction(MessageLogAction.LogAndDisplay);
            EventManager.LogEvent(MessageSeverityType.ErrorMessage, "EventLogTests", "something failed");
            HostOutput.Shown.Clear();
            EventManager.ShowEventLog();

            Assert.Equal(MessageLogAction.LogAndDisplay, EventManager.GetLogReportAction());
            Assert.Contains("ErrorMessage: EventLogTests: something failed", HostOutput.Shown.ToString());
        }
    }
}
