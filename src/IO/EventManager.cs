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

        /// <summary>
        /// Writes an event to the host's event log.
        /// </summary>
        /// <param name="Severity">How serious the event is</param>
        /// <param name="Source">Where the event comes from</param>
        /// <param name="Message">What happened</param>
        public static unsafe void LogEvent(MessageSeverityType Severity, string Source, string Message)
        {
            char* NativeSource = ConversionUtil.ToChar(Source);
            char* NativeMessage = ConversionUtil.ToChar(Message);

            Module1.LogDorririaEvent((int)Severity, NativeSource, NativeMessage);
            ConversionUtil.FreeChar(NativeSource);
            ConversionUtil.FreeChar(NativeMessage);
        }
    }
}
