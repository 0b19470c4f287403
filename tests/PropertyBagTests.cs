/*
 * Covers text expansion in tbl_propertyBag, with and without its Python helpers. It also tests two
 * parsing helpers: splitting encoder reply lines into name and value, and scanning a file for
 * start and end markers.
 */
using SolveTix;
using Xunit;

public class PropertyBagTests
{
    [Fact]
    public void ParseExpandsNamesFromTheBag()
    {
        tbl_propertyBag bag = new tbl_propertyBag();
        bag.add("clipFile", "clip001.mp4");
        // A ${name} that is not in the bag is left in the text as written.
        Assert.Equal("Clip clip001.mp4 and ${missing}", bag.parse("Clip ${clipFile} and ${missing}", false));
    }

    [Fact]
    public void PythonExpressionsCallTheProgramsHelpers()
    {
        tbl_propertyBag bag = new tbl_propertyBag();
        bag.enablePython();
        bag.add("recordFile", @"C:\DVR\Demo\video\rec001.mp4");
        // basename keeps only the file name after the last backslash of the stored path.
        Assert.Equal("rec001.mp4", bag.parse("${basename(recordFile)}", false));
        Assert.Equal("2024/03/05 14:07:09", bag.parse("${date2str(str2date('2024/03/05 14:07:09'))}", false));
    }

    [Fact]
    public void EncoderRepliesSplitIntoNameAndValue()
    {
        string name = "", value = "";
        PelnoVo.zenmerexTools.f_pop_atrval("VIDEO_STANDARD = \"PAL\"", ref name, ref value);
        Assert.Equal("VIDEO_STANDARD", name);
        Assert.Equal("PAL", value);
        // A reply with no '=' gives an empty value.
        PelnoVo.zenmerexTools.f_pop_atrval("ERROR", ref name, ref value);
        Assert.Equal("", value);
    }

    [Fact]
    public void FileScanFindsMarkersAfterARepeatedFirstByte()
    {
        string file = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(file, "<<D>aab<</D>");
        long start = -1, end = -1;
        // In '<<D>aab<</D>' the first '<' is a false start, so '<D>' is found at offset 1. The end
        // is 12, just past '</D>', which is the file's full length.
        Assert.True(new tbl_propertyBag().fileScan(file, 0, "<D>", ref start, "</D>", ref end, "ab"));
        Assert.Equal(1, start);
        Assert.Equal(12, end);
    }
}
