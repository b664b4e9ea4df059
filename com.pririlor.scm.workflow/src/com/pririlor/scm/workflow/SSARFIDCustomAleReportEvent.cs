/*
 * Carries ALE reports together with an error message that starts empty and that consumers can read
 * or change.
 */
using Selmerio.Reality.Rfid.Ale;
using Selmerio.Reality.Rfid;
using Selmerio.Event;
using Selmerio.EdgeServices.Ale;

namespace com.pririlor.scm.workflow
{
    public class SSARFIDCustomAleReportEvent : AleReportsEvent
    {
        private string m_sErrorMessage = "";

        public SSARFIDCustomAleReportEvent(Reports i_oReports) : base(i_oReports)
        {}
        public string ErrorMessage
        {
            get { return m_sErrorMessage; }
            set { m_sErrorMessage = value; }
        }
    }
}
