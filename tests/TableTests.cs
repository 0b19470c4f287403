/*
 * Tests the table classes outside any form, loading from a fresh UI.MakeStore store or building
 * the tables in memory. Each test changes slots, saves or reloads, and checks that stale values do
 * not survive. The tables covered are dives, locations, templates, anomalies, projects, video
 * sessions, stills and event types.
 */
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
        // The stock Dive001 loads as open, and hash 5 is then attached to slot 0.
        Assert.True(list.isDiveOpen(0));
        list.setHash(0, 5);

        // After dive.dbf is deleted, the reload must reset slot 0: it is no longer open and hash 5
        // maps to no name.
        File.Delete(Path.Combine(root, "Demo/dive/Dive001/dive.dbf"));
        list.load(root, "Demo");
        Assert.False(list.isDiveOpen(0));
        Assert.Equal("", list.getNameFromHash(5));

        File.WriteAllText(Path.Combine(root, "Demo/dive/Dive001/dive.dbf"),
            "<DiveInfo><Dive><friendlyName>First dive</friendlyName><diveState>DO</diveState><diveNumber>1</diveNumber></Dive></DiveInfo>");
        list.load(root, "Demo");
        list.setHash(0, 5);
        // Dive009 reuses slot 0 after Dive001 is removed, and it must not take over the open state
        // or hash 5.
        list.remove("Dive001");
        list.add("Dive009", 9, "Ninth", 0, 0, 0);
        Assert.False(list.isDiveOpen(0));
        Assert.Equal("", list.getNameFromHash(5));

        list.remove("Dive009");
        // When add gets only a folder name, the friendly name is the folder name and the dive
        // number is 0.
        list.add("Dive010");
        Assert.Equal("Dive010", list.getFriendlyName(0));
        Assert.Equal(0, list.getDiveNo(0));
    }

    [Fact]
    public void SavedDiveLocationsKeepTheirConfigFlag()
    {
        string root = UI.MakeStore();
        // hasConfig true must survive a save and a reload, and the comment must be written back to
        // the file.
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
        // 'Ab' contains a lowercase letter, and the template loaded from disk must return it
        // unchanged.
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
        // Loading straight from the file and calling nextId gives 8, since the stock list ends at
        // 7. That value must be saved to the same file, so a new tbl_anomaly for Demo and FJ reads
        // lastId 8.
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
        // With the dive folder gone, the reload must count 0 dives instead of keeping the earlier
        // 1.
        Directory.Delete(Path.Combine(root, "Demo/dive"), true);
        list.load(root);
        Assert.Equal(0, list.getNoDives(0));
    }

    [Fact]
    public void RemovedRecordingsTakeTheirFieldsAndTheCurrentIndexAlong()
    {
        tbl_video_session session = new tbl_video_session();
        session.addRecording("rec001.mp4", "2024/03/05 10:00:00", 1000, 10, false);
        session.addRecording("rec002.mp4", "2024/03/05 11:00:00", 2000, 20, true);
        session.addRecording("rec003.mp4", "2024/03/05 12:00:00", 3000, 30, false);
        // Removing rec001 moves rec002 to index 0 with its duration of 20, and rec002 stays the
        // current recording.
        session.remove("rec001.mp4");
        Assert.Equal(PelnoVo.zenmerexTools.tc2string(20), session.getDuration(0));
        string file;
        double tc;
        session.getCurrent(out file, out tc);
        Assert.Equal("rec002.mp4", file);

        tbl_video_still stills = new tbl_video_still();
        stills.add("a.jpg", 1, "", "", 0, "");
        stills.add("b.jpg", 2, "", "", 0, "");
        stills.add("c.jpg", 3, "", "", 0, "");
        // Index 1 points at b.jpg. Removing a.jpg must move the current index to 0 so it still
        // names b.jpg.
        stills.setCurrentIndex(1);
        stills.remove("a.jpg");
        stills.getCurrent(out file);
        Assert.Equal("b.jpg", file);
    }

    [Fact]
    public void SavedStillsAndLargeRecordingsLoadBack()
    {
        string root = UI.MakeStore();
        tbl_video_still stills = new tbl_video_still();
        stills.load(root, "Demo", "Dive001");
        // 3000000000 is above the Int32 maximum, so the size must round-trip as a 64-bit value.
        stills.add("a.jpg", 3000000000L, "05/03/2024 10:00:00.000", "", 0, "");
        stills.save();
        tbl_video_still loaded = new tbl_video_still();
        loaded.loadFromXML(root, "Demo", "Dive001");
        Assert.Equal(3000000000L, loaded.getFileSize(0));

        File.WriteAllText(Path.Combine(root, "Demo/dive/Dive001/video.dbf"),
            "<VideoList><Item name=\"rec001.mp4\"><name>rec001.mp4</name><startTime>2024/03/05 10:00:00</startTime><duration>8000</duration><size>3000000000</size></Item></VideoList>");
        // The test expects loadFromXML to return 1 for the single item whose size is above the
        // 32-bit range.
        Assert.Equal(1, new tbl_video_session().loadFromXML(root, "Demo", "Dive001"));
    }

    [Fact]
    public void EventTypeLookupsFindOddNamesAndForgetRemovedOnes()
    {
        tbl_eventType types = new tbl_eventType();
        types.addEventType("Ab", "mixed case", false, false, true, true, true, true);
        types.addEventType("QQ", "first", false, false, true, true, true, true);
        types.addEventType("QR", "second", false, false, true, true, true, true);
        // An odd name like Ab must still be found. A removed type such as QQ falls back to the
        // default entry XX.
        Assert.Equal("Ab", types.getEventObjectByType("Ab").eventName);
        types.removeEventType("QQ");
        Assert.Equal("XX", types.getEventObjectByType("QQ").eventName);
        // EV sits before the default entry XX, which moves down with every cell that points at it
        types.removeEventType("EV");
        Assert.Equal("XX", types.getEventObjectByType("EV").eventName);
        // ZZ was never added, so it also gets XX. WI must still be found after the removals shift
        // the entries.
        Assert.Equal("XX", types.getEventObjectByType("ZZ").eventName);
        Assert.Equal("WI", types.getEventObjectByType("WI").eventName);
    }
}
