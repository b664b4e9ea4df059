namespace com.pririlor.scm.workflow
{
    /// <summary>
    /// Status and type codes shared with the lookup service. Values rise with progress, with gaps
    /// of 5 or 4 between steps.
    /// </summary>
    public class SSARFIDConstants
    {
        public const short RFIDREAD_STATUS_CREATED = 1;     // read created
        public const short RFIDREAD_STATUS_INPROCESS = 5;   // notifications have been created
        public const short RFIDREAD_STATUS_COMPLETED = 9;   // notifications have completed

        public const short RFID_EVENTTYPE_ALEREPORT = 1;     // AleReport
        public const short RFID_EVENTTYPE_LABELPRINT = 2;    // Label printing
        public const short RFID_EVENTTYPE_CUSTOMALEEVENT = 3;// Custom Event for DORVODOR ATM

        /// <summary>
        /// Lower values are outer packaging levels: pallet, then case, then each.
        /// </summary>
        public const short CONTAINERTYPE_PALLET = 5;    // Container - level one
        public const short CONTAINERTYPE_CASE = 10;     // Container - level two
        public const short CONTAINERTYPE_EACH = 15;     // Container - level three

        public const short ORDERSTATUS_CREATED = 5;             // Order created
        public const short ORDERSTATUS_INPROCESS = 10;          // Order inprocess
        public const short ORDERSTATUS_CLOSEDNOTSYNCED = 15;    // Order to be synced
        public const short ORDERSTATUS_CLOSED = 20;             // Order closed

        public const short ORDERLINESTATUS_CREATED = 5;     // OrderLine created
        public const short ORDERLINESTATUS_INPROCESS = 10;  // OrderLine inprocess
        public const short ORDERLINESTATUS_CLOSED = 15;     // OrderLine closed

        public const short CONTAINERSTATUS_CREATED = 5;     // Container created
        public const short CONTAINERSTATUS_COMMISSIONED = 10;// Container commisioned
        public const short CONTAINERSTATUS_PRINTED = 15;// Container printed
        /// <summary>
        /// Set on every child container when a pallet build completes.
        /// </summary>
        public const short CONTAINERSTATUS_VERIFIED = 20;// Container verified
        public const short CONTAINERSTATUS_CLOSED = 25;// Container closed
    }
}
