/*
 * Drives the main form through its log buttons and checks the event rows that land in the log
 * list. Most tests build a store with UI.MakeStore, write a five-button list over its button file
 * and put one recording in Dive001's video folder, then open and show Form1, which reads them.
 * Buttons are pressed by index into the form's m_logButtons array, and the newest log row's Tag is
 * read back as a tbl_event. Any dialog a press raises is answered by the handlers passed to
 * UI.WithDialogs, and every test closes the form at its end.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SolveTix;
using Xunit;

[Collection("windows")]
public class LogTests
{
    /// <summary>
    /// Index 0 logs text with a ${recordFile} placeholder and a part after || that becomes the
    /// comment. Index 1 is flagged as an anomaly, index 2 has a workflow, and indexes 3 and 4 carry
    /// actions that set and clear a trigger line.
    /// </summary>
    const string Buttons = @"<ButtonList ButtonListName=""Pipeline"">
  <Button><btnId>0</btnId><btnLabel>FJ</btnLabel><btnEventType>EV</btnEventType><btnLogText>Joint at ${recordFile}||ok</btnLogText><btnAction/><btnHasAction>false</btnHasAction><btnHasWorkFlow>false</btnHasWorkFlow><btnIsAnomaly>false</btnIsAnomaly></Button>
  <Button><btnId>1</btnId><btnLabel>Damage</btnLabel><btnEventType>EV</btnEventType><btnLogText>Damage</btnLogText><btnAction/><btnHasAction>false</btnHasAction><btnHasWorkFlow>false</btnHasWorkFlow><btnIsAnomaly>true</btnIsAnomaly></Button>
  <Button><btnId>2</btnId><btnLabel>Depth</btnLabel><btnEventType>EV</btnEventType><btnLogText>Depth?||10m</btnLogText><btnAction/><btnHasAction>false</btnHasAction><btnHasWorkFlow>true</btnHasWorkFlow><btnIsAnomaly>false</btnIsAnomaly></Button>
  <Button><btnId>3</btnId><btnLabel>Light on</btnLabel><btnEventType>EV</btnEventType><btnLogText>Light</btnLogText><btnAction>S1 73fifty-Trigger1 Set</btnAction><btnHasAction>true</btnHasAction><btnHasWorkFlow>false</btnHasWorkFlow><btnIsAnomaly>false</btnIsAnomaly></Button>
  <Button><btnId>4</btnId><btnLabel>Light off</btnLabel><btnEventType>EV</btnEventType><btnLogText>Light</btnLogText><btnAction>C1 73fifty-Trigger1 Clear</btnAction><btnHasAction>true</btnHasAction><btnHasWorkFlow>false</btnHasWorkFlow><btnIsAnomaly>false</btnIsAnomaly></Button>
</ButtonList>";

    /// <summary>
    /// The button file and the video file are written before Form1 is constructed, so the form
    /// finds them as it loads. The store root is handed back so tests can read its files
    /// afterwards.
    /// </summary>
    static Form1 OpenWithButtons(out string root)
    {
        root = UI.MakeStore();
        File.WriteAllText(Path.Combine(root, "Demo/button.dbf"), Buttons);
        Directory.CreateDirectory(Path.Combine(root, "Demo/dive/Dive001/video"));
        File.WriteAllText(Path.Combine(root, "Demo/dive/Dive001/video/rec001.mp4"), "video");
        Form1 main = new Form1();
        main.Show();
        return main;
    }

    /// <summary>
    /// Takes the last row of lvw_log as the newest event. On an empty list Count - 1 is -1, and the
    /// ListView indexer throws.
    /// </summary>
    static tbl_event LastLogged(Form1 main)
    {
        ListView log = UI.Get<ListView>(main, "lvw_log");
        return (tbl_event)log.Items[log.Items.Count - 1].Tag;
    }

    [Fact]
    public void PressLogsTheButtonsEventWithParsedTextAndCurrentMedia()
    {
        string root;
        Form1 main = OpenWithButtons(out root);
        // 'Joint at ${recordFile}||ok' expands the placeholder to the bare file name rec001.mp4,
        // not its path, and 'ok' after || becomes the comment.
        UI.Get<Button[]>(main, "m_logButtons")[0].PerformClick();
        tbl_event logged = LastLogged(main);
        Assert.Equal("EV", logged.logType);
        Assert.Equal("Joint at rec001.mp4", logged.logEvent);
        Assert.Equal("ok", logged.logComment);
        Assert.Equal("rec001.mp4", logged.logRecordMediaFile);
        main.Close();
    }

    [Fact]
    public void FunctionKeyPressesItsButtonAndUnloggedTypesAreSkipped()
    {
        string root;
        Form1 main = OpenWithButtons(out root);
        // F1 reaches the first button, whose label is FJ, and logs exactly one row.
        UI.Get<PanelWithKeyPress>(main, "pnl_buttons").KeyPressEvent("F1");
        Assert.Equal("FJ", UI.Get<Button[]>(main, "m_logButtons")[0].Text);
        Assert.Single(UI.Get<ListView>(main, "lvw_log").Items);

        // With eventLog turned off for type EV, a later press of an EV button adds no row, so the
        // count stays at one.
        tbl_eventType types = UI.Get<tbl_eventType>(main, "m_eventTypes");
        tbl_eventItem_t ev = types.getEventObjectByType("EV");
        ev.eventLog = false;
        types.setEventObjectByType("EV", ev);
        UI.Get<Button[]>(main, "m_logButtons")[0].PerformClick();
        Assert.Single(UI.Get<ListView>(main, "lvw_log").Items);
        main.Close();
    }

    [Fact]
    public void AnomalyButtonTakesTheNextId()
    {
        string root;
        Form1 main = OpenWithButtons(out root);
        // The stock FJ anomaly list stands at 007, so the first anomaly press takes FJ008. A new
        // tbl_anomaly read from disk shows that value was saved.
        UI.Get<Button[]>(main, "m_logButtons")[1].PerformClick();
        Assert.Equal("FJ008", LastLogged(main).logAnomalyID);
        Assert.Equal("FJ008", new tbl_anomaly(root, "Demo", "FJ").getAnomalyID());

        // an id whose write fails is not handed out, so the next press takes it again
        string file = Path.Combine(root, "Demo/system/anomalyList/FJ/anomaly.dbf");
        // Putting a directory at the file's path makes the next write fail. The press then raises
        // one dialog, which is dismissed with OK, and the event is logged with an empty anomaly
        // id.
        File.Delete(file);
        Directory.CreateDirectory(file);
        UI.WithDialogs(() => UI.Get<Button[]>(main, "m_logButtons")[1].PerformClick(), f => UI.Click(f, "OK"));
        Assert.Equal("", LastLogged(main).logAnomalyID);
        // With the directory gone no anomaly file exists at all, yet the next press gets FJ009 and
        // continues the count the form already holds.
        Directory.Delete(file, true);
        UI.Get<Button[]>(main, "m_logButtons")[1].PerformClick();
        Assert.Equal("FJ009", LastLogged(main).logAnomalyID);
        main.Close();
    }

    [Fact]
    public void ManualEntryButtonLogsTheBoxsTextAndClearsIt()
    {
        string root;
        // The full demo store is needed here because its button set has index 22, the manual entry
        // button.
        Form1 main = UI.OpenDemo(out root);
        TextBox box = UI.Get<TextBox>(main, "sle_manual");
        box.Text = "Diver reports clear";
        UI.Get<Button[]>(main, "m_logButtons")[22].PerformClick();
        Assert.Equal("Diver reports clear", LastLogged(main).logEvent);
        Assert.Equal("", box.Text);
        main.Close();
    }

    /// <summary>
    /// Only the direct children in prompt.Controls are searched, so a TextBox nested in a panel
    /// would not be filled.
    /// </summary>
    static void Answer(Form prompt, string text)
    {
        foreach (Control c in prompt.Controls)
            if (c is TextBox) c.Text = text;
        UI.Click(prompt, "OK");
    }

    [Fact]
    public void WorkflowAnswerBecomesTheCommentAndEnforcedWorkflowRefusesAnEmptyOne()
    {
        string root;
        Form1 main = OpenWithButtons(out root);
        // Button 2 has a workflow, so the press opens a prompt. 'Depth?' before || is kept as the
        // event, and the typed 12m replaces the default 10m as the comment.
        UI.WithDialogs(() => UI.Get<Button[]>(main, "m_logButtons")[2].PerformClick(), f => Answer(f, "12m"));
        Assert.Equal("Depth?", LastLogged(main).logEvent);
        Assert.Equal("12m", LastLogged(main).logComment);

        UI.Get<dvrOptions>(main, "m_options").enforceWorkflow = true;
        // With enforceWorkflow on, the empty first answer is refused and the prompt comes back.
        // The second answer, 15m, is accepted, so two prompts are seen.
        var asked = UI.WithDialogs(() => UI.Get<Button[]>(main, "m_logButtons")[2].PerformClick(), f => Answer(f, ""), f => Answer(f, "15m"));
        Assert.Equal(2, asked.Count);
        Assert.Equal("15m", LastLogged(main).logComment);
        main.Close();
    }

    [Fact]
    public void TriggerButtonsSetAndClearTheDeviceLine()
    {
        // The device's lines array shows what the set and clear commands did. serveOne loops on a
        // background thread so the thread cannot keep the test process alive.
        TriggerDevice.Program device = new TriggerDevice.Program("127.0.0.1", 2000);
        new Thread(() => { while (true) device.serveOne(); }) { IsBackground = true }.Start();
        string root;
        Form1 main = OpenWithButtons(out root);
        dvrOptions options = UI.Get<dvrOptions>(main, "m_options");
        options.gpio_en_1 = true;
        options.gpio_ip_1 = "127.0.0.1";
        options.gpio_port_1 = "a";

        var failures = UI.WithDialogs(() => UI.Get<Button[]>(main, "m_logButtons")[3].PerformClick());
        Assert.Empty(failures);
        Assert.True(device.lines[0]);
        failures = UI.WithDialogs(() => UI.Get<Button[]>(main, "m_logButtons")[4].PerformClick());
        Assert.Empty(failures);
        Assert.False(device.lines[0]);
        Assert.False(PelnoVo.PelnoVoGPIO.getGPIO("127.0.0.1", 2000, "a"));
        main.Close();
    }

    [Fact]
    public void ButtonEditorStaysOpenWhenTheBlankCommentPromptIsCancelledAndResetRestoresTheAction()
    {
        string root;
        Form1 main = OpenWithButtons(out root);
        bool actionAfterReset = true, openAfterApply = false, openAfterCancel = false;
        // A right-button MouseUp on button 2 opens its editor. Four dialogs are expected: the
        // editor itself and three prompts raised from inside it, answered Cancel, Yes and Cancel
        // in that order.
        var seen = UI.WithDialogs(() => UI.Call(main, "logButton_MouseUp", UI.Get<Button[]>(main, "m_logButtons")[2], new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)),
            f =>
            {
                // Button 2 is stored with btnHasAction false, so cb_reset must clear the box that
                // was just ticked.
                UI.Get<CheckBox>(f, "cbx_hasAction").Checked = true;
                UI.Click(f, "cb_reset");
                actionAfterReset = UI.Get<CheckBox>(f, "cbx_hasAction").Checked;
                UI.Get<TextBox>(f, "sle_comment").Text = "";
                UI.Click(f, "cb_apply");
                openAfterApply = f.Visible;
                UI.Click(f, "cb_cancel");
                openAfterCancel = f.Visible;
                f.Close();
            },
            f => UI.Click(f, "Cancel"), f => UI.Click(f, "Yes"), f => UI.Click(f, "Cancel"));
        Assert.Equal(4, seen.Count);
        Assert.False(actionAfterReset);
        Assert.True(openAfterApply);
        Assert.True(openAfterCancel);
        main.Close();
    }

    [Fact]
    public void EditedButtonIsSavedToTheButtonFile()
    {
        string root;
        Form1 main = OpenWithButtons(out root);
        // The label is changed through sle_summary and cb_apply. Reading Demo/button.dbf anew with
        // logButtons then shows the new label saved and the event type EV kept.
        UI.WithDialogs(() => UI.Call(main, "logButton_MouseUp", UI.Get<Button[]>(main, "m_logButtons")[0], new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)),
            f => { UI.Get<TextBox>(f, "sle_summary").Text = "Field Joint"; UI.Click(f, "cb_apply"); });
        Assert.Equal("Field Joint", UI.Get<Button[]>(main, "m_logButtons")[0].Text);
        logButton saved;
        new logButtons(Path.Combine(root, "Demo/button.dbf")).getButton(0, out saved);
        Assert.Equal("Field Joint", saved.btnLabel);
        Assert.Equal("EV", saved.btnEventType);
        main.Close();
    }
}
