/*
 * Checks Functions.formatData and Functions.saveLog. formatData splits a log download into
 * fixed-length records per model and prints each record as a CSV line. saveLog appends live
 * readings to datalog.csv.
 */
using System.IO;
using System.Linq;
using WelvoRix;
using Xunit;

/// <summary>Functions: the log record layouts per model, and what live logging keeps out of datalog.csv.</summary>
public class FunctionsTests
{
    /// <summary>
    /// Builds one record: five timestamp bytes, then big-endian 16-bit values, with any unset bytes
    /// left 0.
    /// </summary>
    static byte[] Record(int length, params short[] values)
    {
        var r = new byte[length];
        r[0] = 3; r[1] = 7; r[2] = 9; r[3] = 5; r[4] = 2;
        for (int i = 0; i < values.Length; i++)
        {
            r[5 + 2 * i] = (byte)(values[i] >> 8);
            r[6 + 2 * i] = (byte)values[i];
        }
        return r;
    }

    [Fact]
    public void FormatDataReadsEachModelsRecordStrideAndValues()
    {
        // SXC records are 17 bytes: 2345 gives 23.45 C, -200 gives -2 % and 2280 gives 22.8. The
        // short second record shows that values left 0 print as 0.
        byte[] sxc = Record(17, 2345, -200, 410, 430, 2280).Concat(Record(17, 100)).ToArray();
        Assert.Equal("3-7 9:5:2,TEMP=,23.45,C,RH=,-2,%,LIGHT=,410,W/M2,CO2=,430,PPM,IR=,22.8,C\n"
            + "3-7 9:5:2,TEMP=,1,C,RH=,0,%,LIGHT=,0,W/M2,CO2=,0,PPM,IR=,0,C\n", Functions.formatData(sxc, "SXC"));

        byte[] sxw = Record(17, 2345, 5500, 410, 430, 7, 180);
        Assert.Equal("3-7 9:5:2,TEMP=,23.45,C,RH=,55,%,LIGHT=,410,W/M2,CO2=,430,PPM,WINDSPEED=,7,MPH,DIRECTION=,180,DEG\n", Functions.formatData(sxw, "SXW"));
        // SXG uses the SXW layout.
        Assert.Equal(Functions.formatData(sxw, "SXW"), Functions.formatData(sxw, "SXG"));

        // GXH records are 15 bytes: 7500 gives 75 F and 840 gives 8.4 mg/L DO, so the pair yields
        // two DO lines.
        byte[] gxh = Record(15, 7500, 620, 1250, 320, 840).Concat(Record(15, 1)).ToArray();
        Assert.Equal(2, Functions.formatData(gxh, "GXH").Split('\n').Count(l => l.Contains("DO=")));
        Assert.StartsWith("3-7 9:5:2,TEMP=,75,F,PH=,6.2,pH,EC=,1250,uS,ORP=,320,mV,DO=,8.4,mg/L\n", Functions.formatData(gxh, "GXH"));

        byte[] sxh = Record(13, 2345, 620, 1250).Concat(Record(13, 2000, 700, 0)).ToArray();
        Assert.Equal("3-7 9:5:2,TEMP=,23.45,C,PH=,6.2,pH,EC=,1250\n3-7 9:5:2,TEMP=,20,C,PH=,7,pH,EC=,0\n", Functions.formatData(sxh, "SXH"));

        Assert.Equal("3-7 9:5:2,TEMP=,23.45,C,PH=,7,pH,DO=,8.45,mg/L\n", Functions.formatData(Record(13, 2345, 700, 845), "PHX+DO"));
        // SXO prints only DO, taken from the fourth value of a 13-byte record.
        Assert.Equal("3-7 9:5:2,DO=,8.4,mg/L\n", Functions.formatData(Record(13, 2345, 700, 1250, 840), "SXO"));
        // SXHF-ORP adds FLOW (150 gives 1.5 gpm) and ORP in a 15-byte record.
        byte[] sxhfOrp = Record(15, 2345, 700, 1250, 150, 320).Concat(Record(15, 2000)).ToArray();
        Assert.Equal("3-7 9:5:2,TEMP=,23.45,C,PH=,7,pH,EC=,1250,FLOW=,1.5,gpm,ORP=,320,mV\n3-7 9:5:2,TEMP=,20,C,PH=,0,pH,EC=,0,FLOW=,0,gpm,ORP=,0,mV\n", Functions.formatData(sxhfOrp, "SXHF-ORP"));
        Assert.Equal("Error.\n", Functions.formatData(null, "SXH"));
    }

    [Fact]
    public void SaveLogKeepsReadDataErrorsOutOfTheLog()
    {
        string dir = Path.Combine(Path.GetTempPath(), "log-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        var f = new Functions();
        // setTime fills date and time, which saveLog writes at the start of each line.
        f.setTime();
        // Each of these error texts is skipped, so the file is never created.
        foreach (string error in new[] { "Com Port timed out. Please check Com Port settings and try again.", "Checksum Invalid.\n", "Error.\n" })
            f.saveLog(error, dir);
        Assert.False(File.Exists(Path.Combine(dir, "datalog.csv")));

        f.saveLog("TEMP=23.5_C PH=6.2", dir);
        // Each "NAME=value_unit" field splits into NAME, value and unit columns.
        Assert.Equal(new[] { f.date + "," + f.time + ",TEMP,23.5,C,PH,6.2" }, File.ReadAllLines(Path.Combine(dir, "datalog.csv")));
    }
}
