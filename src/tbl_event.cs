/*
 * A plain log record whose fields are all public strings apart from the anomaly flag; one
 * constructor blanks every field and the other fills event, type, comment and action and stamps
 * the current local time.
 */
using System;

namespace SolveTix
{
    public class tbl_event
    {
        public string logID;
        public string logTime;
        public string logType;
        public string logEvent;
        public bool logIsAnomaly;
        public string logAnomalyID;
        public string logAction;

        public string logRecordMediaFile;
        public string logRecordMediaTC;
        public string logClipMediaFile;
        public string logClipMediaTC;
        public string logStillMediaFile;
        public string logStillMediaDate;
        public string logBlackboxFile;

        public string logComment;

        public tbl_event()
        {

            // Both constructors start the ID as the text "0" rather than empty, so it is the only
            // field that is not blank by default.
            this.logID = "0";
            this.logTime = "";
            this.logType = "";
            this.logEvent = "";
            this.logIsAnomaly = false;
            this.logAnomalyID = "";
            this.logAction = "";

            this.logRecordMediaFile = "";
            this.logRecordMediaTC = "";
            this.logClipMediaFile = "";
            this.logClipMediaTC = "";
            this.logStillMediaFile = "";
            this.logStillMediaDate = "";
            this.logBlackboxFile = "";

            this.logComment = "";

        }

        public tbl_event(string aEvent, string aType, string aComment, string aAction)
        {
            this.logID = "0";
            // In a custom format string "/" and ":" are replaced by the current culture's date and
            // time separators, so the stamp follows the machine's culture; the order is day,
            // month, four-digit year, then 24-hour time.
            this.logTime = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            this.logType = aType;
            this.logEvent = aEvent;
            this.logIsAnomaly = false;
            this.logAnomalyID = "";
            this.logAction = aAction;
            this.logRecordMediaFile = "";
            this.logRecordMediaTC = "";
            this.logClipMediaFile = "";
            this.logClipMediaTC = "";
            this.logStillMediaFile = "";
            this.logStillMediaDate = "";
            this.logBlackboxFile = "";
            this.logComment = aComment;
        }
    
    }

}
