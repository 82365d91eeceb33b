/*
 * Checks that clsINI reads values back as written, both in the file chosen with SetIniPath and
 * through the WinIni methods; a missing key or section reads as empty, and long values come back
 * cut.
 */
using System.IO;
using C3CamDesignerInstaller;
using Xunit;

public class clsINITests
{
    [Fact]
    public void IniFileKeysReadBackAsWritten()
    {
        // Each test first points clsINI at a new temporary file, because the path is set on the
        // static class rather than on an instance.
        clsINI.SetIniPath(Path.GetTempFileName());
        clsINI.WriteValue("Setup", "Path", "/opt/app");
        clsINI.WriteValue("Setup", "Lang", "en");
        Assert.Equal("/opt/app", clsINI.ReadValue("Setup", "Path"));
        Assert.Equal("en", clsINI.ReadValue("Setup", "Lang"));
    }

    [Fact]
    public void IniFileMissingReadsEmptyAndLongValueIsCut()
    {
        clsINI.SetIniPath(Path.GetTempFileName());
        clsINI.WriteValue("Setup", "Long", new string('x', 300));
        Assert.Equal("", clsINI.ReadValue("Setup", "Missing"));
        Assert.Equal("", clsINI.ReadValue("Missing", "Long"));
        // 300 characters were written, and only the first 254 read back.
        Assert.Equal(new string('x', 254), clsINI.ReadValue("Setup", "Long"));
    }

    [Fact]
    public void WinIniKeyReadsBackAsWritten()
    {
        clsINI.WriteWinIniValue("Setup", "Path", "/opt/app");
        clsINI.WriteWinIniValue("Setup", "Long", new string('x', 300));
        Assert.Equal("/opt/app", clsINI.ReadWinIniValue("Setup", "Path"));
        Assert.Equal("", clsINI.ReadWinIniValue("Setup", "Missing"));
        Assert.Equal(new string('x', 254), clsINI.ReadWinIniValue("Setup", "Long"));
    }
}
