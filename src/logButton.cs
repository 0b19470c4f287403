namespace SolveTix
{
    /// <summary>
    /// One log button: its caption, the event it logs ("message||comment" when a workflow asks for
    /// the message) and the action it runs.
    /// </summary>
    public class logButton
    {
        public int btnId;
        public string btnLabel = "";
        public string btnEventType = "";
        public string btnLogText = "";
        public string btnAction = "";
        public bool btnHasAction;
        public bool btnHasWorkFlow;
        public bool btnIsAnomaly;
    }
}
