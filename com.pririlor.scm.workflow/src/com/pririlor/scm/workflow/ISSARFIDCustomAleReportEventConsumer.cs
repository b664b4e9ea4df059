/*
 * Lets a consumer receive custom ALE report events by reference, in addition to standard ALE
 * reports.
 */
using Selmerio.Event;
using Selmerio.Reality.Rfid.Ale;

namespace com.pririlor.scm.workflow
{
    public interface ISSARFIDCustomAleReportEventConsumer : IAleReportsEventConsumer
    {
        void ProcessCustomAleReportEvent(object sender, ref SSARFIDCustomAleReportEvent oEvent);
    }
}
