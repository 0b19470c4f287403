/*
 * Exercises the main form's project and dive menus against the demo store that UI.OpenDemo opens.
 * The tests check loaded tables, created folders, dive selection and dive state. Menu items are
 * clicked with PerformClick, and the dialogs they open are driven by UI.WithDialogs handlers that
 * set list selections and press named buttons. Results are read both from the form's table fields,
 * through UI.Get, and by loading files such as dive.dbf again from disk.
 */
using System.IO;
using System.Windows.Forms;
using SolveTix;
using Xunit;

[Collection("windows")]
public class MainWindowTests
{
    [Fact]
    public void OpeningAProjectLoadsItsTables()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // The caption joins a fixed prefix, the project name and the current dive's friendly name,
        // here 'First dive'.
        Assert.Equal("LORDAFEN - Demo - First dive", main.Text);
        Assert.Equal("Demo", UI.Get<tbl_project>(main, "m_project").getProjectName());
        Assert.Equal(1, UI.Get<tbl_diveList>(main, "m_diveList").getSize());
        // This FJ007 is why LogTests expects FJ008 from the first anomaly press.
        Assert.Equal("FJ007", UI.Get<tbl_anomaly>(main, "m_anomaly").getAnomalyID());
        Assert.Equal("RiserA", UI.Get<tbl_locationList>(main, "m_projectLocations").getName(0));
        Assert.True(UI.Get<tbl_eventType>(main, "m_eventTypes").getIndexByType("EV") >= 0);
        // Reaching index 22 means the stock button array has at least 23 slots.
        Assert.Equal("Add Manual Log Entry", UI.Get<Button[]>(main, "m_logButtons")[22].Text);
        main.Close();
    }

    [Fact]
    public void DiveNewMakesADiveFolderThatDiveOpenExistingLists()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // The new dive follows Dive001 as Dive002, gets its own dive.dbf and becomes the current
        // dive.
        UI.Get<ToolStripMenuItem>(main, "mi_diveNew").PerformClick();
        Assert.True(File.Exists(Path.Combine(root, "Demo/dive/Dive002/dive.dbf")));
        Assert.Equal("Dive002", UI.Get<tbl_project>(main, "m_project").getCurrentDive());

        int rows = 0;
        // The open-dive list must show both the old dive and the new one, so the expected row
        // count is 2.
        UI.WithDialogs(() => UI.Get<ToolStripMenuItem>(main, "mi_diveOpen").PerformClick(),
            f => { rows = UI.Get<ListView>(f, "lv_dives").Items.Count; f.Close(); });
        Assert.Equal(2, rows);
        main.Close();
    }

    [Fact]
    public void DiveOpenDoubleClickOpensTheRowLastPicked()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        UI.Get<ToolStripMenuItem>(main, "mi_diveNew").PerformClick();
        UI.WithDialogs(() => UI.Get<ToolStripMenuItem>(main, "mi_diveOpen").PerformClick(),
            f =>
            {
                ListView dives = UI.Get<ListView>(f, "lv_dives");
                // Selecting Dive001 and then Dive002 leaves only Dive002 selected, since
                // SubItems[5] holds the folder name. The double-click must open that last pick.
                foreach (string pick in new[] { "Dive001", "Dive002" })
                    foreach (ListViewItem item in dives.Items)
                        item.Selected = item.SubItems[5].Text == pick;
                UI.Call(f, "lv_dives_DoubleClick", dives, System.EventArgs.Empty);
            });
        Assert.Equal("Dive002", UI.Get<tbl_project>(main, "m_project").getCurrentDive());
        main.Close();
    }

    [Fact]
    public void ProjectOpenStartsCleanOnTheCurrentProject()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // Each flag starts opposite to its expected value, so the asserts fail if the handler
        // never runs.
        bool selectOn = false, applyOn = true;
        UI.WithDialogs(() => UI.Get<ToolStripMenuItem>(main, "mi_projectOpen").PerformClick(), f =>
        {
            // When the dialog opens, cb_select is expected to be enabled and cb_apply disabled.
            selectOn = UI.Get<Button>(f, "cb_select").Enabled;
            applyOn = UI.Get<Button>(f, "cb_apply").Enabled;
            UI.Click(f, "cb_cancel");
        });
        Assert.True(selectOn);
        Assert.False(applyOn);
        main.Close();
    }

    [Fact]
    public void OpeningAnEndedDiveReopensItAsStarted()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        UI.Get<ToolStripMenuItem>(main, "mi_diveNew").PerformClick();
        // mi_diveNew has made Dive002 current, and then Dive001's saved state is set to DE
        // directly through tbl_dive.
        tbl_dive ended = new tbl_dive();
        ended.load(root, "Demo", "Dive001");
        ended.diveState = "DE";
        ended.save();

        // Choosing 'First dive' and pressing cb_select raises a second dialog for the ended dive.
        // Ticking cbx_accept and pressing btn_reOpen saves Dive001 back as DS and makes it
        // current.
        UI.WithDialogs(() => UI.Get<ToolStripMenuItem>(main, "mi_diveOpen").PerformClick(),
            f =>
            {
                foreach (ListViewItem item in UI.Get<ListView>(f, "lv_dives").Items)
                    item.Selected = item.Text == "First dive";
                UI.Click(f, "cb_select");
            },
            f => { UI.Get<CheckBox>(f, "cbx_accept").Checked = true; UI.Click(f, "btn_reOpen"); });
        tbl_dive reopened = new tbl_dive();
        reopened.load(root, "Demo", "Dive001");
        Assert.Equal("DS", reopened.diveState);
        Assert.Equal("Dive001", UI.Get<tbl_project>(main, "m_project").getCurrentDive());
        main.Close();
    }
}

[Collection("windows")]
public class ProjectNewTests
{
    [Fact]
    public void ProjectNewClonesTheSelectedProjectAndOpensIt()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // Cloning project row 0 copies its system tables, so the FJ anomaly file must match the
        // original exactly and the RiserA location folder must exist.
        UI.WithDialogs(() => UI.Get<ToolStripMenuItem>(main, "mi_projectNew").PerformClick(), f =>
        {
            UI.Get<ListView>(f, "lvw_projectList").Items[0].Selected = true;
            UI.Get<CheckBox>(f, "cbx_cloneSelected").Checked = true;
            UI.Get<TextBox>(f, "sle_newProjectName").Text = "Copy";
            UI.Click(f, "cb_create");
        });
        Assert.Equal(File.ReadAllText(Path.Combine(root, "Demo/system/anomalyList/FJ/anomaly.dbf")),
            File.ReadAllText(Path.Combine(root, "Copy/system/anomalyList/FJ/anomaly.dbf")));
        Assert.True(Directory.Exists(Path.Combine(root, "Copy/system/locationList/RiserA")));
        Assert.Equal("Copy", UI.Get<tbl_project>(main, "m_project").getProjectName());
        // A new dvrOptions reads back the stored current project, so the name is shown to be saved
        // and not only set on the form.
        Assert.Equal("Copy", new dvrOptions().gs_project_current);
        main.Close();
    }

    [Fact]
    public void ProjectNewRefusesANameTakenInOtherCaseOrAFolderItCannotMake()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        // A plain file named Notes takes the folder path, so creating project Notes fails when the
        // folder is made.
        File.WriteAllText(Path.Combine(root, "Notes"), "not a folder");
        var seen = UI.WithDialogs(() => UI.Get<ToolStripMenuItem>(main, "mi_projectNew").PerformClick(), f =>
        {
            // 'demo' differs from Demo only in case and must be refused as a duplicate.
            UI.Get<TextBox>(f, "sle_newProjectName").Text = "demo";
            UI.Click(f, "cb_create");
            UI.Get<TextBox>(f, "sle_newProjectName").Text = "Notes";
            UI.Click(f, "cb_create");
            UI.Click(f, "cb_cancel");
        }, f => UI.Click(f, "OK"), f => UI.Click(f, "OK"));
        // The titles come in order: the new-project form, then one error for each refused create.
        Assert.Equal(new[] { "CREATE NEW PROJECT", "ERROR : DUPLICATE PROJECT NAME", "PROJECT FOLDER CREATE FAILED" }, seen);
        Assert.False(Directory.Exists(Path.Combine(root, "demo")));
        main.Close();
    }
}
