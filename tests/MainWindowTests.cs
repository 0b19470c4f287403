using System.IO;
using System.Windows.Forms;
using SolveTix;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void OpeningAProjectLoadsItsTables()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        Assert.Equal("LORDAFEN - Demo - First dive", main.Text);
        Assert.Equal("Demo", UI.Get<tbl_project>(main, "m_project").getProjectName());
        Assert.Equal(1, UI.Get<tbl_diveList>(main, "m_diveList").getSize());
        Assert.Equal("FJ007", UI.Get<tbl_anomaly>(main, "m_anomaly").getAnomalyID());
        Assert.Equal("RiserA", UI.Get<tbl_locationList>(main, "m_projectLocations").getName(0));
        Assert.True(UI.Get<tbl_eventType>(main, "m_eventTypes").getIndexByType("EV") >= 0);
        Assert.Equal("Add Manual Log Entry", UI.Get<Button[]>(main, "m_logButtons")[22].Text);
        main.Close();
    }

    [Fact]
    public void DiveNewMakesADiveFolderThatDiveOpenExistingLists()
    {
        string root;
        Form1 main = UI.OpenDemo(out root);
        UI.Get<ToolStripMenuItem>(main, "mi_diveNew").PerformClick();
        Assert.True(File.Exists(Path.Combine(root, "Demo/dive/Dive002/dive.dbf")));
        Assert.Equal("Dive002", UI.Get<tbl_project>(main, "m_project").getCurrentDive());

        int rows = 0;
        UI.WithDialogs(() => UI.Get<ToolStripMenuItem>(main, "mi_diveOpen").PerformClick(),
            f => { rows = UI.Get<ListView>(f, "lv_dives").Items.Count; f.Close(); });
        Assert.Equal(2, rows);
        main.Close();
    }
}
