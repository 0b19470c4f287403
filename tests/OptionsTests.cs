/*
 * Checks that values written by saveREG are read back by a new dvrOptions through its constructor,
 * and that no encoder type is supported without a licence.
 */
using System.Drawing;
using SolveTix;
using Xunit;

public class OptionsTests
{
    [Fact]
    public void SavedOptionsAreReadBackByNewOptions()
    {
        dvrOptions options = new dvrOptions();
        options.gs_file_base = "/tmp/lordafen-options";
        options.enforceWorkflow = true;
        options.clipPreRollSecs = 7;
        // The colour must come back as the same ARGB integer.
        options.eventColour_normalFg = Color.FromArgb(-16744448);
        options.gx_encoder_xops2.encoderUser = "diver";
        options.saveREG();

        dvrOptions loaded = new dvrOptions();
        Assert.Equal("/tmp/lordafen-options", loaded.gs_file_base);
        Assert.True(loaded.enforceWorkflow);
        Assert.Equal(7, loaded.clipPreRollSecs);
        Assert.Equal(-16744448, loaded.eventColour_normalFg.ToArgb());
        Assert.Equal("diver", loaded.gx_encoder_xops2.encoderUser);
        // encoderIP is never set in this test, so the loaded value is the encoder default.
        Assert.Equal("203.0.113.202", loaded.gx_encoder_xops2.encoderIP);
    }

    [Fact]
    public void NoEncoderIsSupportedWithoutLicence()
    {
        dvrOptions options = new dvrOptions();
        Assert.False(options.isEncoderSupported("DVRi"));
        Assert.False(options.isEncoderSupported("XOPS"));
    }
}
