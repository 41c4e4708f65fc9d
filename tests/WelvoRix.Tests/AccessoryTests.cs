/*
 * Checks how Accessory turns a text settings file into the byte layout it sends. Each test writes
 * text to a temporary file, builds an Accessory from that path and reads toCharArr back as bytes.
 * The header line picks the layout (relay, MX1 or doser) and its fixed size. Each "[n]KEY:value"
 * line then fills fixed offsets, high byte first. A file with no known header, a missing file or
 * one unparsable value yields an empty result.
 */
using System.IO;
using System.Linq;
using WelvoRix;
using Xunit;

/// <summary>Accessory's parsing of each header and the layout it sends (211).</summary>
public class AccessoryTests
{
    /// <summary>
    /// Casting each char keeps its low eight bits, which are the bytes the asserts compare.
    /// </summary>
    static byte[] Parse(string text)
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, text);
        byte[] sent = new Accessory(path).toCharArr().Select(c => (byte)c).ToArray();
        return sent;
    }

    [Fact]
    public void RelayFileFillsTwentyTwoBytesPerRelay()
    {
        // The header still counts with lower case, a space before the digit and a trailing
        // comment. Relay [n] lands at 2 + 22*n, so [0] is the first block. [5] falls past the four
        // blocks and leaves the length at 90.
        byte[] a = Parse("mcx 3 // four relays\n[1]DAYSETPOINT:300\n[1] mode : cool\n[1]TYPE:RH\n[1]24ONTIME:6:30:15\n"
            + "[2]CYCLEONTIME:45 // TYPE:CO2\n[2]TYPE:7\n// [3]MODE:HIGHTEMP\n[3]MODE:HIGHTEMP\n[5]DAYSETPOINT:9\n");
        Assert.Equal(90, a.Length);
        Assert.Equal(new byte[] { 0, 4 }, a.Take(2));
        int r1 = 2 + 22, r2 = 2 + 44, r3 = 2 + 66;
        // 300 = 0x012C, written high byte first at the block's start.
        Assert.Equal(new byte[] { 0x01, 0x2C }, a.Skip(r1).Take(2));
        Assert.Equal(1, a[r1 + 10]);
        Assert.Equal(2, a[r1 + 11]);
        // A three-part time fills the last three of five bytes: 6:30:15 gives 0,0,6,30,15.
        Assert.Equal(new byte[] { 0, 0, 6, 30, 15 }, a.Skip(r1 + 12).Take(5));
        // The trailing // comment is dropped, so relay 2's TYPE comes from the next line as the
        // plain number 7.
        Assert.Equal(new byte[] { 0, 45 }, a.Skip(r2 + 6).Take(2));
        Assert.Equal(7, a[r2 + 11]);
        Assert.Equal(2, a[r3 + 10]);

        // Blank, indented comment and unbracketed lines are passed over; short time lines fill
        // what they give; MCX9 has ten relays.
        a = Parse("MCX9\n\n[1]24OFFTIME:7:15\n   // note\nNAME:HOUSE\n[9]DAYSETPOINT:12\n");
        Assert.Equal(2 + 10 * 22, a.Length);
        // 7:15 gives hours and minutes; the unset seconds byte stays 0.
        Assert.Equal(new byte[] { 0, 0, 7, 15, 0 }, a.Skip(r1 + 17).Take(5));
        Assert.Equal(new byte[] { 0, 12 }, a.Skip(2 + 9 * 22).Take(2));
    }

    [Fact]
    public void Mx1FileFillsItsFixedSixtyBytes()
    {
        // MX1 uses 21-byte blocks from offset 2. [0]POSITION 70000 = 0x00011170 lands at block
        // offset 12, and [1]DAY 1000 = 0x000003E8 at block 1's start. OPEN, which has no index,
        // goes to block 0 and CLOSE to block 1, both at offset 16.
        byte[] a = Parse("MX1\nMAXSPEED:80\nOPEN:6\n[1]DAY:1000\n[0]POSITION:70000\nTRAVEL:120\nANGLEA:65535\nRAINMAX:40\nMAXPOSITION:90\nCLOSE:7:45:0\nCURRENT:5\n");
        Assert.Equal(60, a.Length);
        Assert.Equal(1, a[0]);
        Assert.Equal(80, a[1]);
        Assert.Equal(new byte[] { 0, 0, 0x03, 0xE8 }, a.Skip(2 + 21).Take(4));
        Assert.Equal(new byte[] { 0, 0x01, 0x11, 0x70 }, a.Skip(2 + 12).Take(4));
        Assert.Equal(new byte[] { 0, 0, 6, 0, 0 }, a.Skip(2 + 16).Take(5));
        Assert.Equal(new byte[] { 0, 0, 7, 45, 0 }, a.Skip(2 + 21 + 16).Take(5));
        // MAXPOSITION and RAINMAX take one byte each; ANGLEA 65535 fills two bytes with 0xFF.
        Assert.Equal(new byte[] { 90, 40, 0xFF, 0xFF }, a.Skip(44).Take(4));
        Assert.Equal(new byte[] { 0, 120 }, a.Skip(50).Take(2));
        Assert.Equal(new byte[] { 0, 0, 0, 5 }, a.Skip(56).Take(4));
    }

    [Fact]
    public void DoserFilesFillPumpsAndSensorTargetsPerRecipe()
    {
        byte[] mini = Parse("MDX2\n[1]TYPE:PH\n[2]TYPE:5\n[2]MODE:DOWN\n[1]LOCKED:T\n[1]DOSE:300\n[2]DELAY:20\n[PH]TARGET:600\n[DO]DEADBAND:15\nFLOWRATE:60\n");
        // MDX2 starts with {3, pump count}, then seven bytes per pump numbered from 1, then 16
        // bytes of sensor targets: 2 + 14 + 16 = 32.
        Assert.Equal(2 + 2 * 7 + 16, mini.Length);
        Assert.Equal(new byte[] { 3, 2 }, mini.Take(2));
        // For pump 1, TYPE PH gives 2, LOCKED:T puts 1 in the third byte and DOSE 300 gives
        // 0x01,0x2C. For pump 2, MODE DOWN gives 1 and DELAY 20 fills the last two bytes.
        Assert.Equal(new byte[] { 2, 0, 1, 0x01, 0x2C, 0, 0 }, mini.Skip(2).Take(7));
        Assert.Equal(new byte[] { 5, 1, 0, 0, 0, 0, 20 }, mini.Skip(9).Take(7));
        Assert.Equal(new byte[] { 0x02, 0x58 }, mini.Skip(2 + 14 + 4).Take(2));
        Assert.Equal(new byte[] { 0, 15 }, mini.Skip(2 + 14 + 12 + 2).Take(2));

        byte[] doser = Parse("GDX2\n[1]DOSE(3):40\n[2]TYPE(2):4\n[EC]TARGET(14):1200\n[1]TYPE:EC\n");
        int block = 2 * 7 + 16;
        // GDX2 repeats the 30-byte pump-and-target block for 14 recipes. "(n)" picks recipe n at 2
        // + (n-1)*30, and a key without it lands in recipe 1.
        Assert.Equal(2 + block * 14, doser.Length);
        Assert.Equal(new byte[] { 2, 2 }, doser.Take(2));
        Assert.Equal(1, doser[2]);
        Assert.Equal(4, doser[2 + block + 7]);
        Assert.Equal(0, doser[2 + block + 8]);
        Assert.Equal(new byte[] { 0, 40 }, doser.Skip(2 + 2 * block + 3).Take(2));
        Assert.Equal(new byte[] { 0x04, 0xB0 }, doser.Skip(2 + 13 * block + 14).Take(2));

        // GXH4 shares code 2 with GDX2 and carries four pumps.
        Assert.Equal(new byte[] { 2, 4 }, Parse("GXH4\n[1]DOSE:40\n").Take(2));
    }

    [Fact]
    public void AFileWithNoKnownHeaderSendsNothing()
    {
        Assert.Empty(Parse("RELAYS\n[1]DAYSETPOINT:300\n"));
        Assert.Empty(new Accessory(Path.Combine(Path.GetTempPath(), "missing.config")).toCharArr());
        // One bad value ("warm") empties the whole result, not only its own field.
        Assert.Empty(Parse("MCX3\n[1]DAYSETPOINT:300\n[2]DAYSETPOINT:warm\n"));
    }
}
