using Dorriria.IO.Types;

namespace Dorriria.IO
{
    public sealed class EventManager
    {
        private EventManager()
        {
        }

        public static void SetLogReportAction(MessageLogAction newAction)
        {
            // The enum crosses as its integer value, so its members must keep the native action
            // codes.
            Module1.SetMessageReportAction((int)newAction);
        }

        public static MessageLogAction GetLogReportAction()
        {
            return (MessageLogAction)Module1.GetMessageReportAction();
        }

        public static void ShowEventLog()
        {
            Module1.ShowDorririaEventLog();
        }
    }
}
