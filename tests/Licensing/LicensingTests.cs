/*
 * Runs Licensing's trial, expiry, builder and report paths and reads its files back as fixed-width
 * text. The asserts read 20-character slots: slot n sits at offset 20 * n in the deadline file and
 * at 50 + 20 * n in the licence file, and each holds a type letter ("T" followed by a dd/MM/yyyy
 * date for a trial, "P" for paid) padded with spaces.
 */
using System;
using System.IO;
using Xunit;

// Licensing keeps its licence under the user's Documents folder (Mono: $HOME, fixed at start-up) and its deadline
// under the application data folder (Mono: $XDG_CONFIG_HOME, read on each call). Each test points the latter at a
// temp folder and sets any existing Documents/U4D aside, putting it back afterwards.
public class LicensingTests : IDisposable
{
    readonly string tmp = Path.Combine(Path.GetTempPath(), "lic-" + Guid.NewGuid().ToString("N"));
    readonly string u4d = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "U4D");
    readonly string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
    /// <summary>
    /// Uses the dd/MM/yyyy pattern the files store, so expected slots can be built by plain string
    /// concatenation.
    /// </summary>
    static readonly string InAMonth = DateTime.Now.AddDays(30).ToString("dd/MM/yyyy");

    public LicensingTests()
    {
        Directory.CreateDirectory(tmp);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(tmp, "config"));
        if (Directory.Exists(u4d)) Directory.Move(u4d, Path.Combine(tmp, "U4D.kept"));
    }

    public void Dispose()
    {
        if (Directory.Exists(u4d)) Directory.Delete(u4d, true);
        if (Directory.Exists(Path.Combine(tmp, "U4D.kept"))) Directory.Move(Path.Combine(tmp, "U4D.kept"), u4d);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        Directory.Delete(tmp, true);
    }

    /// <summary>
    /// Substring throws when the text is shorter than offset + 20, so a missing slot fails the
    /// test.
    /// </summary>
    static string Slot(string text, int offset) => text.Substring(offset, 20);

    [Fact]
    public void FirstRunWritesTrial_LaterRunReportsIt()
    {
        var first = new Licensing();
        first.ChkBuildLic(0);
        first.ChkBuildLic(1);
        Assert.Equal(("T" + InAMonth).PadRight(20), Slot(first.ReadFromFile(Path.Combine(u4d, "U4D.lic")), 50));
        Assert.Equal(("T" + InAMonth).PadRight(20), Slot(first.ReadFromFile(first.templateFile), 0));

        var later = new Licensing();
        Assert.True(later.ChkBuildLic(0));
        Assert.True(later.Trial);
        Assert.Equal("Trial expires " + InAMonth, later.Message);
    }

    [Fact]
    public void PastTheDate_IsExpiredTrial()
    {
        var l = new Licensing();
        l.ChkBuildLic(2);
        string deadline = l.ReadFromFile(l.templateFile);
        // Rewrites slot 2 of the deadline file: it keeps the first 40 characters, puts "T" and
        // yesterday's date into offsets 40 to 50, and keeps everything from offset 51, so the
        // padding is untouched.
        l.WriteToFile(l.templateFile, deadline.Substring(0, 40) + "T" + DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy") + deadline.Substring(51));

        Assert.False(l.ChkBuildLic(2));
        Assert.False(l.Trial);
        Assert.Equal("Expired Trial", l.Message);
    }

    [Fact]
    public void Builder_WritesPaidSlotsForEmail()
    {
        string built = Path.Combine(u4d, "U4D_newLicenses", "a@b.c", "U4D.lic");
        new Licensing().ChkBuildLic(1, true, "a@b.c");
        new Licensing().ChkBuildLic(3, true, "a@b.c");
        string text = new Licensing().ReadFromFile(built);
        Assert.Equal("P".PadRight(20), Slot(text, 70));
        Assert.Equal("P".PadRight(20), Slot(text, 110));
    }

    [Fact]
    public void ReadLicense_ReportsTypeAndExpiry()
    {
        var l = new Licensing();
        l.Read_License(0);
        // Before any licence has been written, Read_License leaves the static lic flag false.
        Assert.False(Licensing.lic);

        l.ChkBuildLic(0);
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        // Captures console output and restores the original writer in finally, even if
        // Read_License throws.
        try { l.Read_License(0); } finally { Console.SetOut(console); }
        Assert.Contains("License Type: T", output.ToString());
        // The report shows the expiry in the current culture's short date form, not the dd/MM/yyyy
        // stored in the file.
        Assert.Contains("License valid until: " + DateTime.Now.AddDays(30).Date.ToShortDateString(), output.ToString());
    }
}
