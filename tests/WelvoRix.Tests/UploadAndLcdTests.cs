/*
 * Two xUnit tests drive the program's forms against a simulated board opened through Link and then
 * check what reached it. The first writes a random firmware image, uploads it through lpc21isp,
 * and checks the board's flash, its status and clearing of the console. The second calls the LCD
 * Manager's private download handler by reflection, once plainly and once with purge, and checks
 * both the log and the LCD bus.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WelvoRix;
using Xunit;

/// <summary>Start Upload through lpc21isp, Clear Text, and the LCD Manager's Download.</summary>
public class UploadAndLcdTests
{
    [Fact]
    public void StartUploadProgramsTheBoardsFlashThroughLpc21isp()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // Lpc21isp.exe stands beside the program, as the build puts it beside WelvoRix.exe.
            string tool = Path.Combine(Application.StartupPath, "Lpc21isp.exe");
            // When the tool is absent, a symbolic link to the system lpc21isp is created in its
            // place so the upload can run.
            if (!File.Exists(tool))
                Link.Shell("ln -sf /usr/bin/lpc21isp '" + tool + "'");
            var firmware = new byte[6000];
            // The fixed seed makes the image identical on every run.
            new Random(7).NextBytes(firmware);
            Array.Clear(firmware, 0, 32);
            string bin = Path.Combine(link.Dir, "firmware.bin");
            File.WriteAllBytes(bin, firmware);

            w.Type("tbFwPath", bin);
            w.Click("btnStart_Click");
            // The console text goes into the failure message, so a timeout shows what the tool
            // printed.
            Assert.True(w.WaitFor("Download Finished and Verified correct", 30), "console: " + w.Console);
            // Take compares only the image's length, so flash beyond it is ignored.
            Assert.Equal(firmware, link.Bus.Flash.Take(firmware.Length));
            Assert.Contains("MODEL=SXH", w.Click("btnStatus_Click"));

            w.Click("clearTextToolStripMenuItem_Click");
            Assert.Equal("", w.Console);
        }
    }

    [Fact]
    public void LcdManagerDownloadsTheFontsAndStartScreenWithAndWithoutPurge()
    {
        using (var link = new Link("SXH:0:1"))
        using (var lcd = new LCDManager())
        {
            lcd.Show();
            var font = new WelvoRix.Font();
            const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            // GetField returns null for a renamed field, and GetValue then throws, failing the
            // test.
            Func<string, object> field = name => typeof(LCDManager).GetField(name, own).GetValue(lcd);
            var output = (RichTextBox)field("outputRTB");
            Action download = () => typeof(LCDManager).GetMethod("downloadBtn_Click", own).Invoke(lcd, new object[] { lcd, EventArgs.Empty });
            ((ComboBox)field("comPortDropDown")).Text = link.Com;

            download();
            Assert.Equal("Starting Download\nFont1 Done\nFont2 Done\nFont3 Done\nStart Screen Done\nDownload Complete\n", output.Text);
            Assert.Equal(new[] { font.font1, font.font2, font.font3, font.start_screen }, link.Bus.Lcd);

            ((CheckBox)field("chkPurge")).Checked = true;
            // Overwriting the fourth block proves the second download rewrites it.
            link.Bus.Lcd[3] = new byte[] { 1 };
            download();
            // StartsWith shows the first run's log was cleared and that the erase message with
            // twenty dots comes before the normal download log.
            Assert.StartsWith("Erasing Font Data. Please Wait.\n" + new string('.', 20) + "\nDone\nStarting Download\n", output.Text);
            Assert.EndsWith("Download Complete\n", output.Text);
            Assert.Equal(font.start_screen, link.Bus.Lcd[3]);
        }
    }
}
