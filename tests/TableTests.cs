using System.IO;
using SolveTix;
using Xunit;

public class TableTests
{
    [Fact]
    public void DiveListSlotsStartCleanOnReloadAndAdd()
    {
        string root = UI.MakeStore();
        tbl_diveList list = new tbl_diveList();
        list.load(root, "Demo");
        Assert.True(list.isDiveOpen(0));
        list.setHash(0, 5);

        File.Delete(Path.Combine(root, "Demo/dive/Dive001/dive.dbf"));
        list.load(root, "Demo");
        Assert.False(list.isDiveOpen(0));
        Assert.Equal("", list.getNameFromHash(5));

        File.WriteAllText(Path.Combine(root, "Demo/dive/Dive001/dive.dbf"),
            "<DiveInfo><Dive><friendlyName>First dive</friendlyName><diveState>DO</diveState><diveNumber>1</diveNumber></Dive></DiveInfo>");
        list.load(root, "Demo");
        list.setHash(0, 5);
        list.remove("Dive001");
        list.add("Dive009", 9, "Ninth", 0, 0, 0);
        Assert.False(list.isDiveOpen(0));
        Assert.Equal("", list.getNameFromHash(5));

        list.remove("Dive009");
        list.add("Dive010");
        Assert.Equal("Dive010", list.getFriendlyName(0));
        Assert.Equal(0, list.getDiveNo(0));
    }

    [Fact]
    public void SavedDiveLocationsKeepTheirConfigFlag()
    {
        string root = UI.MakeStore();
        File.WriteAllText(Path.Combine(root, "Demo/dive/Dive001/location.dbf"),
            "<LocationList><Location name=\"RiserA\"><name>RiserA</name><comment>checked</comment><hasConfig>true</hasConfig></Location></LocationList>");
        tbl_locationList list = new tbl_locationList();
        list.load(root, "Demo", "Dive001");
        Assert.True(list.getHasConfig(0));
        list.save();
        list.load(root, "Demo", "Dive001");
        Assert.True(list.getHasConfig(0));
        Assert.Contains("<comment>checked</comment>", File.ReadAllText(Path.Combine(root, "Demo/dive/Dive001/location.dbf")));
    }

    [Fact]
    public void TemplateWithALowercaseEventTypeLoads()
    {
        string root = UI.MakeStore();
        Directory.CreateDirectory(Path.Combine(root, "Demo/templates/Report1"));
        tbl_template template = new tbl_template();
        template.createNew(root, "Demo", "Report1", "html", true, true, true);
        template.setEventArray(new[] { new tbl_eventItem_t("Ab", "mixed case", false, false, true, true, true, true) }, 1);
        template.isStored = true;

        tbl_template loaded = new tbl_template(root, "Demo", "Report1");
        int n = 0;
        Assert.Equal("Ab", loaded.getEventArray(ref n)[0].eventName);
    }

    [Fact]
    public void AnomalyLoadedFromItsFileSavesTheNextIdThere()
    {
        string root = UI.MakeStore();
        string file = Path.Combine(root, "Demo/system/anomalyList/FJ/anomaly.dbf");
        tbl_anomaly anomaly = new tbl_anomaly();
        anomaly.loadXmlFile(file);
        Assert.Equal(8, anomaly.nextId());
        Assert.Equal(8, new tbl_anomaly(root, "Demo", "FJ").lastId);
    }

    [Fact]
    public void ProjectWithoutDivesCountsNoneOnReload()
    {
        string root = UI.MakeStore();
        tbl_projectList list = new tbl_projectList();
        list.load(root);
        Assert.Equal(1, list.getNoDives(0));
        Directory.Delete(Path.Combine(root, "Demo/dive"), true);
        list.load(root);
        Assert.Equal(0, list.getNoDives(0));
    }
}
