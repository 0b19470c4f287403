/*
 * A mutable value type that holds one event type's name, description and behaviour flags; it is
 * copied by value wherever it is assigned, passed or returned.
 */
using System;


namespace SolveTix
{
    public struct tbl_eventItem_t
    {
        public string eventName;
        public string eventDescription;
        public Boolean eventIsSystem;
        public Boolean eventIsAnomaly;

        public Boolean eventLog;
        public Boolean eventShowLog;
        public Boolean eventShowOSD;
        public Boolean eventShowExport;
        /// <summary>
        /// Both constructors set this to 0, and the dialog never assigns it.
        /// </summary>
        public int eventIndex;

        /// <summary>
        /// This short form always marks the event as a system event and never as an anomaly; the
        /// eight-argument form takes both flags from the caller.
        /// </summary>
        public tbl_eventItem_t(string Name, string Desc, bool log, bool showLog, bool showOsd, bool showExp) 
        {
            eventName = Name;
            eventDescription = Desc;
            eventIsSystem = true;
            eventIsAnomaly = false;
            eventLog = log;
            eventShowLog = showLog;
            eventShowOSD = showOsd;
            eventShowExport = showExp;
            eventIndex = 0;
        }
        public tbl_eventItem_t(string Name, string Desc, bool isSystemEvent, bool isAnomaly, bool log, bool showLog, bool showOsd, bool showExp)
        {
            eventName = Name;
            eventDescription = Desc;
            eventIsSystem = isSystemEvent;
            eventIsAnomaly = isAnomaly;
            eventLog = log;
            eventShowLog = showLog;
            eventShowOSD = showOsd;
            eventShowExport = showExp;
            eventIndex = 0;
        }
    }
}
