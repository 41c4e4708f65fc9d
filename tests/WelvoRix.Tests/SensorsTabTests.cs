/*
 * Drives Form1's Sensors tab against SXH, SXC, SXW and RD8 boards on a Link, checking both shown
 * text and board state. It covers readings, clock sync, log download and erase, wipes, live
 * logging, units, accessory files, calibration, intervals and CO2 calibration. Some handlers are
 * called directly with w.Call, to reach work that the buttons hand off or hold behind a
 * confirmation dialog. Where results go to the console rather than the returned text, w.Console is
 * checked instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelvoRix;
using Xunit;

/// <summary>The Sensors tab: its commands, data logging, units, accessory settings, calibration, intervals and CO2.</summary>
public class SensorsTabTests
{
    [Fact]
    public void ReadSensorsShowsTheBoardsReadings()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            string shown = w.Click("btnReadSensors_Click");
            // Readings vary slightly, so the pattern pins only the leading digits and units.
            Assert.Matches(@"TEMP=23\.\d+_C PH=6\.\d+ EC=12\d\d_uS", shown);
        }
    }

    [Fact]
    public void SyncClockSetsTheBoardsClockAndSaysSoWhenUnplugged()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // The board clock starts 40 days off so the sync has something to correct.
            link[1].ClockOffset = TimeSpan.FromDays(-40);
            DateTime now = DateTime.Now;
            string shown = w.Click("btnSyncClock_Click");
            // The shown time is month/day/year with unpadded fields, taken from the PC clock at
            // the click.
            Assert.StartsWith(now.Month + "/" + now.Day + "/" + now.Year + " " + now.Hour + ":", shown);
            Assert.True(Math.Abs(link[1].ClockOffset.TotalSeconds) < 5);

            w.Select(9);
            // This timeout text differs in wording from the one readSensors gives.
            Assert.Equal("Com Port has timed out. Please check Com Port Settings and try again.\n\n", w.Click("btnSyncClock_Click"));
        }
    }

    [Fact]
    public void DownloadReadsTheLogAsCsvText()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // UpdateLog gives the board records to download.
            link[1].UpdateLog();
            int records = link[1].Log.Count;
            // downloadData is called directly with method "download", and the returned ThreadInfo
            // carries the text in data.
            var info = (ThreadInfo)w.Call("downloadData", new ThreadInfo { method = "download" });
            // SXH records are 13 bytes each, so the count line is records × 13.
            Assert.StartsWith("Number of Bytes received: " + records * 13 + "\n", info.data);
            Assert.Equal(records, info.data.Split('\n').Count(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\d+-\d+ \d+:\d+:\d+,TEMP=,23\.\d+,C,PH=,6\.\d+,pH,EC=,12\d\d$")));
            Assert.Contains("Device = SXH\n", w.Console);
            Assert.Contains("Download complete.\n", w.Console);

            // A port that cannot be opened ends the Download button's work in an error line.
            typeof(Form1).GetField("sPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(w.Form, new System.IO.Ports.SerialPort("COM77"));
            w.Click("btnDownloadData_Click");
            // The error line may appear after Click returns, so the console is polled for it.
            Assert.True(w.WaitFor("Error occured.\n", 10), "console: " + w.Console);
        }
    }

    [Fact]
    public void ClearLogAsksFirstThenErasesTheLog()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            link[1].UpdateLog();
            Assert.NotEmpty(link[1].Log);
            // The button only asks first; the log is still there afterwards, and eraseDataLog is
            // called below to do the erase.
            w.Click("eraseNVRAM_Click");
            Assert.Contains(Dialogs.Shown, d => d.Contains("Erase the on-board log data?"));
            Assert.NotEmpty(link[1].Log);

            w.Call("eraseDataLog", w.Field("sPort"));
            Assert.Empty(link[1].Log);
            // The erase prints OK, a wait message, a countdown from 20 to 1, then the cleared
            // line.
            Assert.EndsWith("OK\nPlease wait while erasing the data log.\n20\n" + string.Join("", Enumerable.Range(1, 19).Reverse().Select(i => i + "\n")) + "Log data cleared.\n", w.Console);
        }
    }

    [Fact]
    public void ClearCalAndWipeNvramResetWhatTheyCover()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            var board = link[1];
            board.Offset[1] = 3; board.Gain[2] = 2; board.Intervals = new byte[] { 9, 9, 9, 9, 9, 9, 9 }; board.AccessorySettings = new byte[] { 1 };
            // Clear Cal puts offsets back to 0 and gains back to 1 but keeps the intervals and the
            // log.
            w.Call("eraseOffsets", w.Field("sPort"));
            Assert.Equal(0, board.Offset[1]);
            Assert.Equal(1, board.Gain[2]);
            Assert.Equal(9, board.Intervals[0]);
            Assert.NotEmpty(board.Log);

            board.Offset[1] = 3;
            // Wipe also empties the log, drops the accessory settings and resets the intervals;
            // slot 5 returns to 10.
            Assert.Equal("OK\n", w.Click("btnWipe_Click"));
            Assert.Equal(0, board.Offset[1]);
            Assert.Empty(board.Log);
            Assert.Null(board.AccessorySettings);
            Assert.Equal(10, board.Intervals[5]);
        }
    }

    [Fact]
    public void LiveDataLoggingAppendsReadingsToDatalogCsvWhileStarted()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            w.Type("tbLogPath", link.Dir);
            // Interval 1 with radStart enables timer1; the ticks are then fired by hand.
            w.Control<ComboBox>("cmbInterval").Text = "1";
            w.Control<RadioButton>("radStart").Checked = true;
            Assert.True(w.Control<Timer>("timer1").Enabled);
            for (int i = 0; i < 10; i++)
                w.Click("timer1_Tick");
            // Ten more ticks with no board at address 9 only add timeout lines to the console.
            w.Select(9);
            for (int i = 0; i < 10; i++)
                w.Click("timer1_Tick");
            Assert.EndsWith("Com Port timed out. Please check Com Port settings and try again.\n", w.Console);
            w.Control<RadioButton>("radStop").Checked = true;
            Assert.False(w.Control<Timer>("timer1").Enabled);

            string[] lines = File.ReadAllLines(Path.Combine(link.Dir, "datalog.csv"));
            // Twenty ticks leave one line: the failing ticks write nothing, and the ten good ones
            // add only one.
            Assert.Single(lines);
            // Each line starts with a dd-MM-yyyy date and a 24-hour time, then NAME,value,unit
            // triples.
            Assert.Matches(@"^\d\d-\d\d-\d{4},\d\d:\d\d:\d\d,TEMP,23\.\d+,C,PH,6\.\d+,EC,12\d\d,uS$", lines[0]);
        }
    }

    [Fact]
    public void UnitsButtonsSwitchTemperatureConductivityAndWindSpeed()
    {
        using (var link = new Link("SXW:0:1"))
        using (var w = new Window())
        {
            // button2 switches temperature, button3 conductivity and button4 wind speed.
            Assert.Equal("OK\n\n", w.Click("button2_Click"));
            Assert.Equal("OK\n\n", w.Click("button3_Click"));
            Assert.Equal("OK\n\n", w.Click("button4_Click"));
            string shown = w.Click("btnReadSensors_Click");
            Assert.Matches(@"TEMP=74\.\d+_F .*WINDSPEED=11_KMH", shown);
            // The conductivity switch is checked on the board's Ppm flag.
            Assert.True(link[1].Ppm);
            // A second click on button2 switches back to Celsius.
            w.Click("button2_Click");
            Assert.Contains("_C ", w.Click("btnReadSensors_Click"));
        }
    }

    [Fact]
    public void LoadAccessoryBoardInformationSendsEachKindOfFile()
    {
        using (var link = new Link("RD8:0:1"))
        using (var w = new Window())
        {
            // The first byte the board keeps is the layout code: 0 relay, 1 MX1, 2 GDX doser, 3
            // MDX doser. Lengths follow each layout, e.g. MDX4 is 2 + 4 × 7 + 16 = 46.
            var files = new[] {
                new { text = "MCX3\n[0]DAYSETPOINT:250\n", code = 0, length = 90 },
                new { text = "MX1\nMAXSPEED:80\n", code = 1, length = 60 },
                new { text = "GDX2\n[1]DOSE(2):30\n", code = 2, length = 2 + 30 * 14 },
                new { text = "MDX4\n[2]TYPE:PH\n", code = 3, length = 46 } };
            foreach (var f in files)
            {
                string path = Path.Combine(link.Dir, "accessory" + f.code + ".config");
                File.WriteAllText(path, f.text);
                w.Type("accessoryFileTXT", path);
                Assert.Equal("OK\n\n", w.Click("accessoryLoad_Click"));
                Assert.Equal(f.code, link[1].AccessorySettings[0]);
                Assert.Equal(f.length, link[1].AccessorySettings.Length);
            }
            // A file that fails part way, or names no known board, sends nothing and says so.
            foreach (string text in new[] { "MCX3\n[1]DAYSETPOINT:300\n[2]DAYSETPOINT:warm\n", "XYZ\n" })
            {
                Dialogs.Shown.Clear();
                File.WriteAllText(Path.Combine(link.Dir, "other.config"), text);
                w.Type("accessoryFileTXT", Path.Combine(link.Dir, "other.config"));
                // The reply is a bare newline, and the board keeps the MDX4 settings with code 3
                // from the last good load.
                Assert.Equal("\n", w.Click("accessoryLoad_Click"));
                Assert.Equal(3, link[1].AccessorySettings[0]);
                Assert.Contains(Dialogs.Shown, d => d.Contains("The accessory file could not be read."));
            }
        }
    }

    [Fact]
    public void CalibrationTabDetectsTheModelAndCalibratesOffsetAndSpan()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // Detect sets the group captions and default offsets for the model, SXH here, and
            // enables the fifth sensor group.
            w.Click("btnDetectDevice_Click");
            Assert.Equal("Temperature °C (x100)", w.Control<GroupBox>("grpSensorCal1").Text);
            Assert.Equal("700", w.Control<TextBox>("tbOffset2").Text);
            Assert.True(w.Control<GroupBox>("grpSensorCal5").Enabled);

            // Temperature is in hundredths: 2400 brings reading 0 to about 24.
            w.Type("tbOffset1", "2400");
            Assert.Equal("OK\n", w.Click("value1OffsetBtn_Click"));
            Assert.InRange(link[1].Reading(0), 23.9, 24.1);
            // A span of 1300 brings reading 2 to about 1300.
            w.Type("tbSpan3", "1300");
            Assert.Equal("OK\n", w.Click("value3SpanBtn_Click"));
            Assert.InRange(link[1].Reading(2), 1296, 1304);

            // Empty and fractional entries are refused with a dialog before anything is sent, so
            // Gain[1] stays 1.
            foreach (string entry in new[] { "", "1.5" })
            {
                Dialogs.Shown.Clear();
                w.Type("tbSpan1", entry);
                Assert.Equal("", w.Click("value1SpanBtn_Click"));
                Assert.Contains(Dialogs.Shown, d => d.Contains("Please enter a whole number."));
            }
            Assert.Equal(1, link[1].Gain[1]);
        }
    }

    [Fact]
    public void AnalogCalibrationIntervalsAndCo2CalibrationReachTheBoard()
    {
        using (var link = new Link("SXC:0:1"))
        using (var w = new Window())
        {
            // Track bar units are hundredths: -150 becomes -1.5.
            w.Control<TrackBar>("trkOffset2").Value = -150;
            Assert.Equal("OK\n", w.Click("analog2OffBtn_Click"));
            Assert.Equal(-1.5, link[1].Analog[2]);

            // The seven interval boxes are sent one byte each, in this order.
            string[] boxes = { "sampleIntervalTxt", "apModeIntervalTxt", "concurrentIntervalTxt", "lcdIntervalTxt", "slaveIntervalTxt", "dataIntervalTxt", "backlightTimerTxt" };
            for (int i = 0; i < boxes.Length; i++)
                w.Type(boxes[i], (i + 2).ToString());
            Assert.Equal("OK\n\n", w.Click("intervalBtn_Click"));
            Assert.Equal(new byte[] { 2, 3, 4, 5, 6, 7, 8 }, link[1].Intervals);

            // Cal400 brings the CO2 reading to 400, give or take one ppm.
            Assert.Equal("OK\n", w.Click("btnCal400_Click"));
            Assert.Matches("CO2=(399|400|401)_PPM", w.Click("btnReadSensors_Click"));
        }
    }
}
