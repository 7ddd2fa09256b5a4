/*
 * Checks that BiosVersion, given a file path in M2_BIOS_FILE, yields that file's first line
 * without its CRLF ending, and "Error" for a missing file.
 */
using System.IO;
using System.Runtime.InteropServices;
using DeviceInfoMini;
using Xunit;

public class BiosVersionTests
{
    [DllImport("libc")]
    private static extern int setenv(string name, string value, int overwrite);

    [Fact]
    public void ReadsFirstLineWithoutLineEnding()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "1.2.3\r\nnext\n");
        // Overwrite flag 1 replaces any path left by the other test.
        setenv("M2_BIOS_FILE", path, 1);
        Assert.Equal("1.2.3", new M2DeviceInfoMini().BiosVersion);
        File.Delete(path);
    }

    [Fact]
    public void MissingFileGivesError()
    {
        setenv("M2_BIOS_FILE", "/nonexistent/bios_version", 1);
        Assert.Equal("Error", new M2DeviceInfoMini().BiosVersion);
    }
}
