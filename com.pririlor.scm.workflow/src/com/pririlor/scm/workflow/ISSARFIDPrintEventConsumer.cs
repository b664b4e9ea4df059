/*
 * Declares the handler that event consumers implement to receive label print events.
 */
using Selmerio.Event;

namespace com.pririlor.scm.workflow
{
    public interface ISSARFIDPrintEventConsumer : IEventControl, IEventConsumer
    {
        void ProcessLabelPrintEvent(object sender, SSARFIDLabelPrintEvent oEvent);
    }
}
