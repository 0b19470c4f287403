/*
 * Each test builds a new temporary store through UI.MakeStore or OpenWithPrefixRS, opens the main
 * window on it, and drives menu items and dialogs by reflection. Modal dialogs are answered by
 * UI.WithDialogs, which hands each newly shown form, message boxes included, to the next answer in
 * order and closes any form beyond the answers given. What the dialogs saved is then checked by
 * loading fresh tbl_project, tbl_template, tbl_anomaly, tbl_eventType or dvrOptions objects from
 * the store, not by reading the open window. The options are saved to point at the new store
 * before Form1 is built, so the window reopens project Demo and its dive at start-up.
 */
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using SolveTix;
using Xunit;

/// <summary>
/// The windows collection runs these tests one after another, and its fixture finalizes leftover
/// windows once the class is done.
/// </summary>
[Collection("windows")]
public class DialogTests
{
    /// <summary>
    /// PerformClick raises the item's Click as a user choice would, so a modal dialog it opens
    /// blocks until answered; call it inside UI.WithDialogs.
    /// </summary>
    static void Menu(Form1 main, string item)
    {
        UI.Get<ToolStripMenuItem>(main, item).PerformClick();
    }

    [Fact]
    public void EveryFormOpensWithItsResources()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        foreach (string item in new[] { "mi_projectNew", "mi_projectOpen", "mi_projectAnomaly", "mi_diveOpen", "mi_diveAnomaly", "mi_diveStructure",
            "mi_templateNew", "mi_templateDelete", "mi_settings", "mi_encoder", "mi_userEvents", "mi_systemEvents", "mi_licence", "mi_inspectionViewer" })
        {
            // No answers are given, so each dialog is closed as soon as it is seen; a non-empty
            // caption list shows the item opened at least one form.
            Assert.NotEmpty(UI.WithDialogs(() => Menu(main, item)));
        }
        tbl_eventType types = UI.Get<tbl_eventType>(main, "m_eventTypes");
        // These forms are built directly, shown and then disposed, so that their constructors and
        // Load handlers run at least once.
        foreach (Form form in new Form[] { new DiveReOpen(), new ConfigureEventType(false, ref types), new PelnoVoMP4_Config("127.0.0.1", "", "", "DVRi"), new w_reportProgress() })
        {
            form.Show();
            form.Dispose();
        }
        main.Close();
    }

    [Fact]
    public void LicenceScanLeavesTheProductUnlicensed()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // The PelnoVoLicense stub finds no licence, so the DVRi encoder is expected to be
        // unsupported.
        Assert.False(UI.Get<dvrOptions>(main, "m_options").isEncoderSupported("DVRi"));
        string drive = null;
        UI.WithDialogs(() => Menu(main, "mi_licence"), f => { drive = UI.Get<TextBox>(f, "sle_drive").Text; f.Close(); });
        Assert.Equal("NO LICENSE FILE FOUND", drive);
        main.Close();
    }

    /// <summary>
    /// Runs New Template and returns the captions of every dialog seen; the one answer handles both
    /// the form and the question box it raises.
    /// </summary>
    static System.Collections.Generic.List<string> CreateTemplate(Form1 main, string name, bool clearFirstExport)
    {
        // the form opens on HTML with the XSL file; choosing DOCX asks about that file: keep it
        System.Action<Form> answer = f =>
        {
            if (!(f is TemplateCreateNew))
            {
                UI.Click(f, "No");
                return;
            }
            UI.Get<TextBox>(f, "sle_templateName").Text = name;
            UI.Get<RadioButton>(f, "rb_docx").Checked = true;
            UI.Click(f, "cb_useSystem");
            if (clearFirstExport)
                UI.Get<ObjectListView>(f, "olv_userEvents").Items[0].Checked = false;
            // A bool is shown as the text [x] or [ ] in this stub, where ObjectListView draws a
            // check box image for a CheckBoxes column.
            UI.Click(f, "cb_create");
        };
        // The same answer is passed twice: first for the TemplateCreateNew form, then for the
        // question box that cb_create opens while that answer is still running.
        return UI.WithDialogs(() => Menu(main, "mi_templateNew"), answer, answer);
    }

    [Fact]
    public void SystemTemplateIsCopiedAndExportFlagsToggledInTheListAreSaved()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // Expected in order: the create form, then the mismatch question answered No.
        Assert.Equal(new[] { "REPORT : CREATE NEW REPORT", "Report Document Template Mismatch" }, CreateTemplate(main, "Report1", true));
        string folder = Path.Combine(root, "Demo/templates/Report1");
        Assert.True(File.Exists(Path.Combine(folder, "ddl_template.docx")));
        Assert.True(File.Exists(Path.Combine(folder, "default.py")));

        tbl_template saved = new tbl_template(root, "Demo", "Report1");
        Assert.Equal("docx", saved.templateType);
        int n = 0;
        tbl_eventItem_t[] events = saved.getEventArray(ref n);
        // The first event was unticked in the list and the second left ticked, so only the second
        // keeps its export flag.
        Assert.False(events[0].eventShowExport);
        Assert.True(events[1].eventShowExport);
        main.Close();
    }

    [Fact]
    public void ChosenTemplateAndLocationAreSaved()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        CreateTemplate(main, "Report1", false);
        CreateTemplate(main, "Report2", false);
        // The template created last is expected to become the project's current one.
        Assert.Equal("Report2", new tbl_project_loaded(root).getCurrentTemplate());

        ToolStripMenuItem templates = UI.Get<ToolStripMenuItem>(main, "mi_templates");
        // The DropDownOpening handler is called directly, since no drop-down is opened on screen;
        // the test expects it to list the templates before Report1 is clicked.
        UI.Call(main, "mi_templates_DropDownOpening", templates, System.EventArgs.Empty);
        foreach (ToolStripItem item in templates.DropDownItems)
            if (item.Text == "Report1") item.PerformClick();
        Assert.Equal("Report1", new tbl_project_loaded(root).getCurrentTemplate());

        ToolStripMenuItem locations = UI.Get<ToolStripMenuItem>(main, "mi_diveLocation");
        UI.Call(main, "mi_diveLocation_DropDownOpening", locations, System.EventArgs.Empty);
        // RiserA is the only location MakeStore creates, so it is expected as the first item.
        locations.DropDownItems[0].PerformClick();
        tbl_dive dive = new tbl_dive();
        dive.load(root, "Demo", "Dive001");
        Assert.Equal("RiserA", dive.currentLocation);
        main.Close();
    }

    /// <summary>
    /// Loads project Demo in its constructor so that the saved project can be read in one
    /// expression.
    /// </summary>
    class tbl_project_loaded : tbl_project
    {
        public tbl_project_loaded(string root) { load(root, "Demo"); }
    }

    /// <summary>
    /// Sets the segment size, chooses the clip limit option, types the limit and applies; returns
    /// the captions seen.
    /// </summary>
    static System.Collections.Generic.List<string> ApplyEncoder(Form1 main, string segment, string clipLimit)
    {
        return UI.WithDialogs(() => Menu(main, "mi_encoder"), f =>
        {
            UI.Get<ComboBox>(f, "cb_segmentSize").Text = segment;
            UI.Get<RadioButton>(f, "rb_clipLimit").Checked = true;
            UI.Get<ComboBox>(f, "cb_clipLimit").Text = clipLimit;
            UI.Click(f, "cb_apply");
        });
    }

    [Fact]
    public void EncoderApplySavesRecordingDurationAndClipLimit()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // Valid values raise no message, so only the encoder form itself is seen.
        Assert.Single(ApplyEncoder(main, "600", "120"));
        dvrOptions saved = new dvrOptions();
        Assert.Equal(600, saved.recordDuration);
        Assert.Equal(120, saved.clipMaxLengthSecs);
        Assert.Equal(600, UI.Get<dvrOptions>(main, "m_options").recordDuration);

        // A limit of 10 is expected to be refused with an out-of-range message and to leave 30
        // saved, not 10 and not the earlier 120.
        var dialogs = ApplyEncoder(main, "600", "10");
        Assert.Equal("Clip Recording Limit Out Of Range", dialogs[1]);
        Assert.Equal(30, new dvrOptions().clipMaxLengthSecs);
        main.Close();
    }

    [Fact]
    public void EncoderCancelAfterAnEditAsksToApply()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        var dialogs = UI.WithDialogs(() => Menu(main, "mi_encoder"), f =>
        {
            ComboBox segment = UI.Get<ComboBox>(f, "cb_segmentSize");
            // Flipping between index 0 and 1 changes the selection whatever it was, so Cancel
            // finds an unsaved edit.
            segment.SelectedIndex = segment.SelectedIndex == 0 ? 1 : 0;
            UI.Click(f, "cb_cancel");
        }, f => UI.Click(f, "No"));
        Assert.Equal(new[] { "Configure Encoder", "WARNING: Un-Saved Encoder Changes" }, dialogs);

        // Yes applies the recording options as Apply does
        bool stop = false;
        UI.WithDialogs(() => Menu(main, "mi_encoder"), f =>
        {
            CheckBox signalLoss = UI.Get<CheckBox>(f, "cbx_rec_stopOnSignalLoss");
            // The new check state is kept so it can be compared with what Yes saved.
            stop = signalLoss.Checked = !signalLoss.Checked;
            UI.Click(f, "cb_cancel");
        }, f => UI.Click(f, "Yes"));
        Assert.Equal(stop, new dvrOptions().stopRecordOnSignalLoss);
        main.Close();
    }

    /// <summary>
    /// The main window on a store whose project has the anomaly prefixes FJ (current) and RS.
    /// </summary>
    static Form1 OpenWithPrefixRS(out string root)
    {
        root = UI.MakeStore();
        Directory.CreateDirectory(Path.Combine(root, "Demo/system/anomalyList/RS"));
        Form1 main = new Form1();
        main.Show();
        return main;
    }

    static void PickPrefix(Form dialog, string prefix)
    {
        // Every item is set, so only the named prefix ends up selected.
        foreach (ListViewItem item in UI.Get<ListView>(dialog, "lvw_aprefix").Items)
            item.Selected = item.Text == prefix;
    }

    [Fact]
    public void ProjectAnomalyCancelKeepsTheLoggedPrefix()
    {
        string root;
        Form1 main = OpenWithPrefixRS(out root);
        UI.WithDialogs(() => Menu(main, "mi_projectAnomaly"), f => { PickPrefix(f, "RS"); UI.Click(f, "btn_cancel"); });
        // FJ with fileId 7, as MakeStore wrote it, is expected to stay the logged anomaly after
        // Cancel.
        Assert.Equal("FJ007", UI.Get<tbl_anomaly>(main, "m_anomaly").getAnomalyID());
        main.Close();
    }

    [Fact]
    public void ProjectAnomalyCreateThenApplySavesTheNewPrefix()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        UI.WithDialogs(() => Menu(main, "mi_projectAnomaly"), f =>
        {
            UI.Get<TextBox>(f, "sle_new").Text = "QA";
            UI.Click(f, "btn_add");
            UI.Get<TextBox>(f, "sle_lastId").Text = "5";
            UI.Click(f, "btn_apply");
        }, f => UI.Click(f, "Yes"));
        // The new QA prefix keeps the typed last id of 5, while FJ keeps its 7.
        Assert.Equal(5, new tbl_anomaly(root, "Demo", "QA").lastId);
        Assert.Equal(7, new tbl_anomaly(root, "Demo", "FJ").lastId);
        main.Close();
    }

    [Fact]
    public void ProjectAnomalyApplyStaysOpenOnCancelOrABadLastIdAndTakesNoAnomaly()
    {
        string root;
        Form1 main = OpenWithPrefixRS(out root);
        // The answers go in order to the form itself, then Yes, OK and Cancel for the three
        // message boxes its two applies raise; the form is expected to stay open through both, so
        // btn_cancel still reaches it.
        var seen = UI.WithDialogs(() => Menu(main, "mi_projectAnomaly"), f =>
        {
            PickPrefix(f, "RS");
            UI.Get<TextBox>(f, "sle_lastId").Text = "x";
            UI.Click(f, "btn_apply");
            UI.Get<TextBox>(f, "sle_lastId").Text = "3";
            UI.Click(f, "btn_apply");
            UI.Click(f, "btn_cancel");
        }, f => UI.Click(f, "Yes"), f => UI.Click(f, "OK"), f => UI.Click(f, "Cancel"));
        // Four captions: the form and its three message boxes.
        Assert.Equal(4, seen.Count);
        Assert.Equal("FJ", new tbl_project_loaded(root).getCurrentAnomalyPrefix());
        // Neither apply took effect: FJ stays current and RS keeps a last id of 0.
        Assert.Equal(0, new tbl_anomaly(root, "Demo", "RS").lastId);

        // opened with no current anomaly, which the dialog allows
        tbl_project project = UI.Get<tbl_project>(main, "m_project");
        tbl_anomaly none = null;
        tbl_anomalyList list = UI.Get<tbl_anomalyList>(main, "m_projectAnomalyList");
        dvrOptions options = UI.Get<dvrOptions>(main, "m_options");
        // The dialog is built with a null current anomaly, passed by ref as its constructor
        // requires.
        ProjectAnomalyPrefixSelect dialog = new ProjectAnomalyPrefixSelect(ref options, ref project, ref list, ref none);
        dialog.Show();
        dialog.Dispose();
        main.Close();
    }

    [Fact]
    public void ProjectAnomalyRemoveLastsAndKeepsTheCurrentPrefix()
    {
        string root;
        Form1 main = OpenWithPrefixRS(out root);
        UI.WithDialogs(() => Menu(main, "mi_projectAnomaly"), f =>
        {
            PickPrefix(f, "RS");
            UI.Click(f, "btn_remove");
            UI.Click(f, "btn_apply");
        }, f => UI.Click(f, "OK"));
        // Removing RS and applying is expected to delete its folder and leave FJ current.
        Assert.False(Directory.Exists(Path.Combine(root, "Demo/system/anomalyList/RS")));
        Assert.Equal("FJ", new tbl_project_loaded(root).getCurrentAnomalyPrefix());
        main.Close();
    }

    [Fact]
    public void UserEventsApplyTwiceSavesBothEdits()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        string first = null, second = null;
        // Two applies, each after a separate untick, check that the second apply is saved as well
        // as the first.
        UI.WithDialogs(() => Menu(main, "mi_userEvents"), f =>
        {
            ObjectListView list = UI.Get<ObjectListView>(f, "olv_events");
            first = ((tbl_eventItem_t)list.GetModelObject(0)).eventName;
            second = ((tbl_eventItem_t)list.GetModelObject(1)).eventName;
            list.Items[0].Checked = false;
            UI.Click(f, "btn_apply");
            list.Items[1].Checked = false;
            UI.Click(f, "btn_apply");
            UI.Click(f, "btn_close");
        });
        tbl_eventType saved = new tbl_eventType();
        saved.load(root, "Demo");
        Assert.False(saved.logEvent(saved.getIndexByType(first)));
        Assert.False(saved.logEvent(saved.getIndexByType(second)));
        main.Close();
    }

    [Fact]
    public void UserEventsAddAndDeleteKeepUnappliedTicksAndAskForANewPick()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // The answers go to the event form, then the add dialog, which names the event QQ, and
        // then two OK boxes; the Edit click after Delete is expected to open no edit dialog.
        var seen = UI.WithDialogs(() => Menu(main, "mi_userEvents"), f =>
        {
            ObjectListView list = UI.Get<ObjectListView>(f, "olv_events");
            list.Items[2].Checked = false;
            UI.Click(f, "cb_add");
            list.Items[3].Selected = true;
            UI.Click(f, "cb_delete");
            UI.Click(f, "cb_edit");
            UI.Click(f, "btn_close");
        }, f => { UI.Get<TextBox>(f, "sle_event").Text = "QQ"; UI.Click(f, "cb_apply"); }, f => UI.Click(f, "OK"), f => UI.Click(f, "OK"));
        Assert.DoesNotContain("EDIT USER EVENT TYPE", seen);
        tbl_eventType saved = new tbl_eventType();
        saved.load(root, "Demo");
        // The untick made before Add and Delete is expected to be saved, with WI not logged, and
        // QQ is expected to be added.
        Assert.False(saved.logEvent(saved.getIndexByType("WI")));
        Assert.True(saved.getIndexByType("QQ") >= 0);
        main.Close();
    }

    [Fact]
    public void EncoderScanThatStopsGettingAnswersShowsEmptyFields()
    {
        // an encoder on this machine that answers its host name and nothing after it
        System.Net.HttpListener encoder = new System.Net.HttpListener();
        encoder.Prefixes.Add("http://127.0.0.1:80/");
        encoder.Start();
        new System.Threading.Thread(() =>
        {
            try
            {
                while (true)
                {
                    System.Net.HttpListenerContext request = encoder.GetContext();
                    bool first = request.Request.Url.Query.Contains("LAN_HOSTNAME");
                    byte[] reply = System.Text.Encoding.ASCII.GetBytes(first ? "LAN_HOSTNAME = \"enc\"" : "");
                    request.Response.StatusCode = first ? 200 : 503;
                    request.Response.OutputStream.Write(reply, 0, reply.Length);
                    request.Response.Close();
                }
            }
            catch (System.Net.HttpListenerException) { } // stopped
        }) { IsBackground = true }.Start();
        PelnoVoMP4_Config config = new PelnoVoMP4_Config("127.0.0.1", "", "", "DVRi");
        config.Show();
        // cf_reset is called by reflection inside WithDialogs so that any message box it raises is
        // closed.
        UI.WithDialogs(() => UI.Call(config, "cf_reset"));
        encoder.Stop();
        // Only the host name was answered, so the other fields are expected to stay empty.
        Assert.Equal("enc", UI.Get<TextBox>(config, "sle_hostname").Text);
        Assert.Equal("", UI.Get<TextBox>(config, "sle_resolution").Text);
        config.Dispose();
    }

    [Fact]
    public void InspectionViewerCloseClosesIt()
    {
        dvrOptions options = new dvrOptions();
        InspectionViewer viewer = new InspectionViewer(ref options);
        viewer.Show();
        // Clicking Close on a form shown without a modal loop is expected to dispose it.
        UI.Click(viewer, "btn_close");
        Assert.True(viewer.IsDisposed);
    }
}
