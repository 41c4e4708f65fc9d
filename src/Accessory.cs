/*
 * Reads an accessory settings text file and turns it into a message of one byte value per char for
 * one of four device kinds. The Accessory constructor reads the first line as a header that picks
 * the device kind and, for relays and pumps, a count. It then normalises each later line (comment
 * cut, spaces and tabs removed, upper-cased) and passes it to that kind's read method. Each read
 * method finds a keyword and stores the number after the first ':' in its arrays.
 * Accessory.toCharArr then has the chosen class pack its values high byte first behind a device
 * code: 0 relay, 1 MX1, 2 doser, 3 mini doser. Counts are set from the header before any line is
 * read, and each counted class sizes its message from its count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;


namespace WelvoRix
{
    /// <summary>
    /// Holds up to NUMRELAYS relay slots as parallel arrays indexed by slot; read fills them one
    /// setting line at a time and toCharArr packs the first numRelays slots.
    /// </summary>
    class Relay
    {
        /// <summary>
        /// Fixed capacity for every array below; the header digit can set numRelays to at most
        /// this, since digit 9 plus one is 10.
        /// </summary>
        const int NUMRELAYS = 10;

        /// <summary>
        /// Five 16-bit settings per slot, each filled by its own keyword in read and packed as two
        /// bytes.
        /// </summary>
        private ushort[] dayPoint = new ushort[NUMRELAYS];
        private ushort[] nightPoint = new ushort[NUMRELAYS];
        private ushort[] deadband = new ushort[NUMRELAYS];
        private ushort[] onTime = new ushort[NUMRELAYS];
        private ushort[] offTime = new ushort[NUMRELAYS];
        private byte[] mode = new byte[NUMRELAYS];
        private byte[] type = new byte[NUMRELAYS];
        /// <summary>
        /// Five bytes per slot; parseTime writes only columns 2 to 4, so columns 0 and 1 stay zero
        /// and are sent as zero.
        /// </summary>
        private byte[,] on24Time = new byte[NUMRELAYS, 5];
        private byte[,] off24Time = new byte[NUMRELAYS, 5];

        /// <summary>
        /// Set from the header before any line is read; read ignores slots at or past it, and
        /// toCharArr sends exactly this many slots.
        /// </summary>
        public int numRelays { get; set; }

        /// <summary>
        /// Packs each slot into 22 bytes: five 16-bit values high byte first, then mode, type, and
        /// the five on-time and five off-time bytes. With numRelays 3 the data is 66 bytes and the
        /// message 68 chars.
        /// </summary>
        public char [] toCharArr()
        {
            byte[] data = new byte[numRelays * 22];
            for (int i = 0; i < numRelays; i++)
            {

                // High byte first, so a dayPoint of 300 (0x012C) becomes bytes 1 and 44.
                data[0 + 22 * i] = (byte)(dayPoint[i] >> 8);
                data[1 + 22 * i] = (byte)(dayPoint[i]);
                data[2 + 22 * i] = (byte)(nightPoint[i] >> 8);
                data[3 + 22 * i] = (byte)(nightPoint[i]);
                data[4 + 22 * i] = (byte)(deadband[i] >> 8);
                data[5 + 22 * i] = (byte)(deadband[i]);
                data[6 + 22 * i] = (byte)(onTime[i] >> 8);
                data[7 + 22 * i] = (byte)(onTime[i]);
                data[8 + 22 * i] = (byte)(offTime[i] >> 8);
                data[9 + 22 * i] = (byte)(offTime[i]);
                data[10 + 22 * i] = mode[i];
                data[11 + 22 * i] = type[i];
                // Buffer.BlockCopy counts in bytes and the 2D byte array is stored row by row, so
                // offset i*5 is exactly row i.
                Buffer.BlockCopy(on24Time, i * 5, data, 12 + 22 * i, 5);
                Buffer.BlockCopy(off24Time, i * 5, data, 17 + 22 * i, 5);
            }
            char[] sendData = new char[numRelays * 22 + 2];
            // Char 0 is the device code, 0 for relays, and char 1 is the slot count; each later
            // char carries one byte value from 0 to 255.
            sendData[0] = (char)0;
            sendData[1] = (char)numRelays;
            for (int i = 2; i < numRelays * 22 + 2; i++)
                sendData[i] = (char)data[i - 2];

            return sendData;
        }

        /// <summary>
        /// Returns the text after the first ':' as a byte, or 0 when the line has no ':'; any
        /// further ':' fields are ignored. Text that is not a number or is outside 0 to 255 makes
        /// Convert throw, which stops reading in the Accessory constructor.
        /// </summary>
        private byte parseByte(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return Convert.ToByte(parse[1]);
        }

        /// <summary>
        /// Same rule as parseByte, for values from 0 to 65535.
        /// </summary>
        private UInt16 parseUShort(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return Convert.ToUInt16(parse[1]);
        }

        /// <summary>
        /// Same rule again, for a signed 32-bit value.
        /// </summary>
        private int parseInt(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return Convert.ToInt32(parse[1]);
        }
        
        /// <summary>
        /// Fills columns 2, 3 and 4 of row idx from the first three ':' fields after the keyword,
        /// stopping at the first absent field; "24ONTIME[0]:6:30:0" stores 6, 30 and 0. Fields not
        /// given keep their earlier values.
        /// </summary>
        private void parseTime(string line, byte[,] t, int idx)
        {
            string[] parse;

            parse = line.Split(':');
            if (parse.Length < 2)
                return;
            t[idx, 2] = Convert.ToByte(parse[1]);

            if (parse.Length < 3)
                return;
            t[idx, 3] = Convert.ToByte(parse[2]);

            if (parse.Length < 4)
                return;
            t[idx, 4] = Convert.ToByte(parse[3]);

        }

        /// <summary>
        /// Stores one setting line in one slot; the first keyword that matches decides which array
        /// is written.
        /// </summary>
        public void read(string line)
        {
            // The index is the single character after '[', so only slots 0–9 can be addressed.
            // Lines for a slot at or beyond the header's relay count, and lines with no '[', are
            // ignored.
            if (line.IndexOf('[') == -1)
                return;
            UInt16 index = Convert.ToUInt16(Convert.ToString(line[line.IndexOf('[') + 1]));
            
            if (index >= numRelays)
                return;

            // Keywords are substring tests on the whole line, so the order of the tests decides
            // which one wins when a line holds more than one.
            if (line.Contains("DAYSETPOINT"))
                dayPoint[index] = parseUShort(line);
            else if (line.Contains("NIGHTSETPOINT"))
                nightPoint[index] = parseUShort(line);
            else if (line.Contains("DEADBAND"))
                deadband[index] = parseUShort(line);
            else if (line.Contains("CYCLEONTIME"))
                onTime[index] = parseUShort(line);
            else if (line.Contains("CYCLEOFFTIME"))
                offTime[index] = parseUShort(line);
            else if (line.Contains("MODE"))
            {
                // Word values are tested before a number; anything else goes to parseByte, so
                // "MODE[0]:2" stores 2, while an unknown word makes Convert throw.
                if (line.Contains("COOL") || line.Contains("DEHUMIDIFY") || line.Contains("EXHAUST"))
                    mode[index] = 1;
                else if (line.Contains("HIGHTEMP"))
                    mode[index] = 2;
                else if (line.Contains("HEATING") || line.Contains("HUMIDIFY") || line.Contains("INJECT"))
                    mode[index] = 0;
                else
                    mode[index] = parseByte(line);
            }
            else if (line.Contains("TYPE"))
            {
                // The keyword TYPE holds none of these words, so only the value decides;
                // "TYPE[0]:TEMP" stores 1 and "TYPE[0]:3" is parsed as 3.
                if (line.Contains("NONE"))
                    type[index] = 0;
                else if (line.Contains("TEMP"))
                    type[index] = 1;
                else if (line.Contains("RH"))
                    type[index] = 2;
                else if (line.Contains("CO2"))
                    type[index] = 3;
                else
                    type[index] = parseByte(line);
            }
            else if (line.Contains("24ONTIME"))
                parseTime(line, on24Time, index);
            else if (line.Contains("24OFFTIME"))
                parseTime(line, off24Time, index);
        }

    }

    /// <summary>
    /// Holds settings for one MX1 unit: four pairs of 32-bit values, two five-byte time rows and
    /// single values. read fills them, and toCharArr packs them into a fixed 60-char message.
    /// </summary>
    class MX1
    {
        int[] day = new int[2];
        int[] night = new int[2];
        int[] deadband = new int[2];
        int[] position = new int[2];
        /// <summary>
        /// Row 0 is set by OPEN lines and row 1 by CLOSE lines; as in Relay, only columns 2 to 4
        /// are ever written.
        /// </summary>
        byte[,] time = new byte[2, 5];
        byte maxSpeed;
        byte maxPosition;
        byte rainMaxPosition;
        short angleA;
        short angleB;
        short travelTime;
        short changeDelay;
        short weatherHold;
        uint mx1Position;
        
        /// <summary>
        /// Byte 0 is maxSpeed. Two 21-byte blocks follow at 1 and 22, each holding day, night,
        /// deadband and position as 32-bit values high byte first and then one time row. Since 1 +
        /// 2*21 = 43, the blocks end exactly where maxPosition starts, and bytes 43 to 58 hold the
        /// single values.
        /// </summary>
        public char[] toCharArr()
        {
            byte[] data = new byte[59];

            data[0] = maxSpeed;
            for (int i = 0; i < 2; i++)
            {

                // Each int is split into four bytes from high to low, so 300 becomes 0, 0, 1, 44.
                data[1 + 21 * i] = (byte)(day[i] >> 24);
                data[2 + 21 * i] = (byte)(day[i] >> 16);
                data[3 + 21 * i] = (byte)(day[i] >> 8);
                data[4 + 21 * i] = (byte)(day[i]);
                data[5 + 21 * i] = (byte)(night[i] >> 24);
                data[6 + 21 * i] = (byte)(night[i] >> 16);
                data[7 + 21 * i] = (byte)(night[i] >> 8);
                data[8 + 21 * i] = (byte)(night[i]);
                data[9 + 21 * i] = (byte)(deadband[i] >> 24);
                data[10 + 21 * i] = (byte)(deadband[i] >> 16);
                data[11 + 21 * i] = (byte)(deadband[i] >> 8);
                data[12 + 21 * i] = (byte)(deadband[i]);
                data[13 + 21 * i] = (byte)(position[i] >> 24);
                data[14 + 21 * i] = (byte)(position[i] >> 16);
                data[15 + 21 * i] = (byte)(position[i] >> 8);
                data[16 + 21 * i] = (byte)(position[i]);

                Buffer.BlockCopy(time, i * 5, data, 17 + 21 * i, 5);
            }

            data[43] = maxPosition;
            data[44] = rainMaxPosition;
            // Shorts are split high byte first; negative values keep their two's-complement bytes,
            // so -1 sends 0xFF, 0xFF.
            data[45] = (byte)(angleA >> 8);
            data[46] = (byte)(angleA);
            data[47] = (byte)(angleB >> 8);
            data[48] = (byte)(angleB);
            data[49] = (byte)(travelTime >> 8);
            data[50] = (byte)(travelTime);
            data[51] = (byte)(changeDelay >> 8);
            data[52] = (byte)(changeDelay);
            data[53] = (byte)(weatherHold >> 8);
            data[54] = (byte)(weatherHold);
            data[55] = (byte)(mx1Position >> 24);
            data[56] = (byte)(mx1Position >> 16);
            data[57] = (byte)(mx1Position >> 8);
            data[58] = (byte)(mx1Position);

            char[] sendData = new char[60];
            // Device code 1; no count char follows because the layout is fixed.
            sendData[0] = (char)1;
            for (int i = 1; i < 60; i++)
                sendData[i] = (char)data[i - 1];
            return sendData;
        }

        private byte parseByte(string line)
        {
            string[] parse;
            parse = line.Split(':');


            if (parse.Length < 2)
                return 0;
            return Convert.ToByte(parse[1]);
        }

        /// <summary>
        /// Parses as unsigned 16-bit and then casts, so text up to 65535 is accepted and keeps its
        /// bit pattern: 40000 is stored as -25536 but still packs as 0x9C, 0x40. Text such as "-5"
        /// makes Convert throw.
        /// </summary>
        private short parseShort(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return (short)Convert.ToUInt16(parse[1]);
        }

        private int parseInt(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return Convert.ToInt32(parse[1]);
        }

        /// <summary>
        /// Same field rule as Relay.parseTime, but on this class's single time array; idx is 0 or
        /// 1.
        /// </summary>
        private void parseTime(string line, int idx)
        {
            string[] parse;

            parse = line.Split(':');
            if (parse.Length < 2)
                return;
            time[idx, 2] = Convert.ToByte(parse[1]);

            if (parse.Length < 3)
                return;
            time[idx, 3] = Convert.ToByte(parse[2]);

            if (parse.Length < 4)
                return;
            time[idx, 4] = Convert.ToByte(parse[3]);
        }

        /// <summary>
        /// Lines with '[' carry a one-digit index for the paired arrays, which have only slots 0
        /// and 1. Lines without '[' set the single values.
        /// </summary>
        public void read(string line)
        {
            if (line.IndexOf('[') != -1)
            {
                UInt16 index = Convert.ToUInt16(Convert.ToString(line[line.IndexOf('[') + 1]));
                // DEADBAND lines reach their own test, because neither DAY nor NIGHT appears in
                // that word.
                if (line.Contains("DAY"))
                    day[index] = parseInt(line);
                else if (line.Contains("NIGHT"))
                    night[index] = parseInt(line);
                else if (line.Contains("DEADBAND"))
                    deadband[index] = parseInt(line);
                else if (line.Contains("POSITION"))
                    position[index] = parseInt(line);
            }
            else
            {
                // RAINMAX is tested before MAXPOSITION because a line such as "RAINMAXPOSITION:40"
                // contains both and would otherwise set maxPosition.
                if (line.Contains("MAXSPEED"))
                    maxSpeed = parseByte(line);
                else if (line.Contains("RAINMAX"))
                    rainMaxPosition = parseByte(line);
                else if (line.Contains("MAXPOSITION"))
                    maxPosition = parseByte(line);
                else if (line.Contains("ANGLEA"))
                    angleA = parseShort(line);
                else if (line.Contains("ANGLEB"))
                    angleB = parseShort(line);
                else if (line.Contains("TRAVEL"))
                    travelTime = parseShort(line);
                else if (line.Contains("CHANGE"))
                    changeDelay = parseShort(line);
                else if (line.Contains("WEATHER"))
                    weatherHold = parseShort(line);
                else if (line.Contains("CURRENT"))
                    mx1Position = (uint)parseInt(line);
                else if (line.Contains("OPEN"))
                    parseTime(line, 0);
                else if (line.Contains("CLOSE"))
                    parseTime(line, 1);
            }
        }
    }

    /// <summary>
    /// Holds per-pump settings for up to MAXPUMPS pumps plus target and deadband for four sensor
    /// channels. read fills them, and toCharArr packs numPumps pump records followed by all four
    /// channels.
    /// </summary>
    class MiniDoser
    {
        const int MAXPUMPS = 6;

        byte[] mode = new byte[MAXPUMPS];
        byte[] type = new byte[MAXPUMPS];
        short[] dose = new short[MAXPUMPS];
        byte[] dlock = new byte[MAXPUMPS];
        short[] delay = new short[MAXPUMPS];
        /// <summary>
        /// Indexed by sensor channel 0 to 3, which getIndex gives for EC, PH, ORP and DO, not by
        /// pump.
        /// </summary>
        short[] target = new short[4];
        short[] deadband = new short[4];
        /// <summary>
        /// Starts at 50 until a FLOWRATE line replaces it.
        /// </summary>
        short flowrate = 50;

        /// <summary>
        /// Set from the header digit; toCharArr packs exactly this many pumps, so it must not
        /// exceed MAXPUMPS.
        /// </summary>
        public int numPumps { get; set; }

        /// <summary>
        /// Each pump takes 7 bytes: type, mode, lock, then dose and delay high byte first; after
        /// the pumps come 4 bytes per channel. With numPumps 4 the data is 28 + 16 = 44 bytes and
        /// the message 46 chars.
        /// </summary>
        public char[] toCharArr()
        {
            byte[] data = new byte[numPumps * 7 + 4 * 4];

            for (int i = 0; i < numPumps; i++)
            {
                data[0+7*i] = type[i];
                data[1+7*i] = mode[i];
                data[2+7*i] = dlock[i];
                data[3 + 7 * i] = (byte)(dose[i] >> 8);
                data[4 + 7 * i] = (byte)(dose[i]);
                data[5 + 7 * i] = (byte)(delay[i] >> 8);
                data[6 + 7 * i] = (byte)(delay[i]);

            }
            for (int i = 0; i < 4; i++)
            {
                // The channel block starts right after the last pump record, at 7 * numPumps.
                data[7 * numPumps + 4 * i] = (byte)(target[i] >> 8);
                data[1 + 7 * numPumps + 4 * i] = (byte)(target[i]);
                data[2 + 7 * numPumps + 4 * i] = (byte)(deadband[i] >> 8);
                data[3 + 7 * numPumps + 4 * i] = (byte)(deadband[i]);
            }
            char[] sendData = new char[data.Length + 2];
            // Device code 3 and the pump count lead the message.
            sendData[0] = (char)3;
            sendData[1] = (char)numPumps;
            for (int i = 2; i < data.Length + 2; i++)
                sendData[i] = (char)data[i - 2];

            return sendData;
        }

        private byte parseByte(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return Convert.ToByte(parse[1]);
        }

        private short parseShort(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return (short)Convert.ToUInt16(parse[1]);
        }

        /// <summary>
        /// Returns a value for the text between the first '[' and the first ']': EC, PH, ORP and DO
        /// map to 0 to 3, and anything else is parsed, so "[2]" gives 2. A line without '[' gives
        /// 0.
        /// </summary>
        private UInt16 getIndex(string line)
        {
            if (line.Contains("[") == false)
                return 0;

            int workStart = 0;
            int workEnd = 0;

            if (line.IndexOf('[') != -1)
                workStart = line.IndexOf('[');
            if (line.IndexOf(']') != -1)
                workEnd = line.IndexOf(']');

            string work = line.Substring(workStart + 1, workEnd - (workStart + 1));
            if (work == "EC")
                return 0;
            else if (work == "PH")
                return 1;
            else if (work == "ORP")
                return 2;
            else if (work == "DO")
                return 3;
            else
                return Convert.ToUInt16(work);
        }

        /// <summary>
        /// The bracket value is used twice. It is first a channel for TARGET and DEADBAND, then it
        /// is lowered by one so that pump numbers counted from 1 become array slots from 0;
        /// "DOSE[1]:120" stores 120 in dose[0].
        /// </summary>
        public void read(string line)
        {
            if (line.IndexOf('[') != -1)
            {
                UInt16 index = getIndex(line);

                if (line.Contains("TARGET"))
                    target[index] = parseShort(line);
                else if (line.Contains("DEADBAND"))
                    deadband[index] = parseShort(line);

                index--;
                // OFF is tested first, and when no word matches the value is parsed, so
                // "TYPE[2]:3" stores 3 in type[1].
                if (line.Contains("TYPE"))
                {

                    if (line.Contains("OFF"))
                        type[index] = 0;
                    else if (line.Contains("EC"))
                        type[index] = 1;
                    else if (line.Contains("PH"))
                        type[index] = 2;
                    else if (line.Contains("ORP"))
                        type[index] = 3;
                    else if (line.Contains("DO"))
                        type[index] = 4;
                    else
                        type[index] = parseByte(line);

                }
                // A MODE line with neither UP nor DOWN leaves the stored mode unchanged.
                if (line.Contains("MODE"))
                {
                    if (line.Contains("UP"))
                        mode[index] = 0;
                    else if (line.Contains("DOWN"))
                        mode[index] = 1;
                }
                else if (line.Contains("LOCKED"))
                {
                    // T is tested before F, so "TRUE" gives 1 and "FALSE" gives 0, since FALSE has
                    // no T and the keyword LOCKED holds neither letter. A plain number such as
                    // "LOCKED[1]:1" is parsed.
                    if (line.Contains("T"))
                        dlock[index] = 1;
                    else if (line.Contains("F"))
                        dlock[index] = 0;
                    else
                        dlock[index] = parseByte(line);

                }
                else if (line.Contains("DOSE"))
                    dose[index] = parseShort(line);
                else if (line.Contains("DELAY"))
                    delay[index] = parseShort(line);
            }
            else if(line.Contains("FLOWRATE"))
            {
                flowrate = parseShort(line);
            }
        }
    }

    /// <summary>
    /// Same settings as MiniDoser, but each one is kept for 14 recipes in the second array index; a
    /// line picks its recipe with "(n)", counted from 1.
    /// </summary>
    class Doser
    {
        const int MAXPUMPS = 6;

        byte[,] mode = new byte[MAXPUMPS, 14];
        byte[,] type = new byte[MAXPUMPS, 14];
        short[,] dose = new short[MAXPUMPS, 14];
        byte[,] dlock = new byte[MAXPUMPS, 14];
        short[,] delay = new short[MAXPUMPS, 14];
        short[,] target = new short[4, 14];
        short[,] deadband = new short[4, 14];
        short flowrate = 50;

        public int numPumps { get; set; }

        public char[] toCharArr()
        {
            // One MiniDoser-sized block per recipe, numPumps*7 + 16 bytes each, with 14 blocks in
            // a row; with numPumps 4 that is 44 * 14 = 616 bytes and a 618-char message.
            byte[] data = new byte[(numPumps * 7 + 4 * 4)*14];

            for(int j = 0;j < 14;j++)
            {
                for (int i = 0; i < numPumps; i++)
                {
                    // Each offset is the MiniDoser offset plus the start of recipe j's block,
                    // (numPumps*7 + 16) * j.
                    data[0 + 7 * i + (numPumps * 7 + 4 * 4) * j] = type[i, j];
                    data[1 + 7 * i + (numPumps * 7 + 4 * 4) * j] = mode[i, j];
                    data[2 + 7 * i + (numPumps * 7 + 4 * 4) * j] = dlock[i, j];
                    data[3 + 7 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(dose[i, j] >> 8);
                    data[4 + 7 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(dose[i, j]);
                    data[5 + 7 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(delay[i, j] >> 8);
                    data[6 + 7 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(delay[i, j]);

                }
                for (int i = 0; i < 4; i++)
                {
                    data[7 * numPumps + 4 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(target[i, j] >> 8);
                    data[1 + 7 * numPumps + 4 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(target[i, j]);
                    data[2 + 7 * numPumps + 4 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(deadband[i, j] >> 8);
                    data[3 + 7 * numPumps + 4 * i + (numPumps * 7 + 4 * 4) * j] = (byte)(deadband[i, j]);
                }
            }
            char[] sendData = new char[data.Length + 2];
            // Device code 2, then the pump count; the recipe count is fixed at 14 and is not sent.
            sendData[0] = (char)2;
            sendData[1] = (char)numPumps;
            for (int i = 2; i < data.Length + 2; i++)
                sendData[i] = (char)data[i - 2];

            return sendData;
        }

        private byte parseByte(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return Convert.ToByte(parse[1]);
        }

        private short parseShort(string line)
        {
            string[] parse;
            parse = line.Split(':');

            if (parse.Length < 2)
                return 0;
            return (short)Convert.ToUInt16(parse[1]);
        }

        private UInt16 getIndex(string line)
        {
            if (line.Contains("[") == false)
                return 0;

            int workStart = 0;
            int workEnd = 0;

            if (line.IndexOf('[') != -1)
                workStart = line.IndexOf('[');
            if (line.IndexOf(']') != -1)
                workEnd = line.IndexOf(']');

            string work = line.Substring(workStart + 1, workEnd - (workStart + 1));
            if (work == "EC")
                return 0;
            else if (work == "PH")
                return 1;
            else if (work == "ORP")
                return 2;
            else if (work == "DO")
                return 3;
            else
                return Convert.ToUInt16(work);
        }

        /// <summary>
        /// Returns the number between the first '(' and the first ')', or 0 when the line has no
        /// '('.
        /// </summary>
        private UInt16 getRecipeIndex(string line)
        {
            if (line.Contains("(") == false)
                return 0;

            int workStart = 0;
            int workEnd = 0;

            if (line.IndexOf('(') != -1)
                workStart = line.IndexOf('(');
            if (line.IndexOf(')') != -1)
                workEnd = line.IndexOf(')');

            string work = line.Substring(workStart + 1, workEnd - (workStart + 1));
            return Convert.ToUInt16(work);
        }

        /// <summary>
        /// Recipe defaults to 1 when no "(n)" is given. Both the recipe and, for pump settings, the
        /// bracket index are then lowered to count from 0, so "DOSE[2](3):150" stores 150 in
        /// dose[1, 2].
        /// </summary>
        public void read(string line)
        {
            if (line.IndexOf('[') != -1)
            {
                UInt16 index = getIndex(line);

                UInt16 recipe = 1;
                if (line.IndexOf('(') != -1)
                    recipe = getRecipeIndex(line);
                recipe--;

                if (line.Contains("TARGET"))
                    target[index, recipe] = parseShort(line);
                else if (line.Contains("DEADBAND"))
                    deadband[index, recipe] = parseShort(line);

                index--;
                if (line.Contains("TYPE"))
                {

                    if (line.Contains("OFF"))
                        type[index, recipe] = 0;
                    else if (line.Contains("EC"))
                        type[index, recipe] = 1;
                    else if (line.Contains("PH"))
                        type[index, recipe] = 2;
                    else if (line.Contains("ORP"))
                        type[index, recipe] = 3;
                    else if (line.Contains("DO"))
                        type[index, recipe] = 4;
                    else
                        type[index, recipe] = parseByte(line);

                }
                if (line.Contains("MODE"))
                {
                    if (line.Contains("UP"))
                        mode[index, recipe] = 0;
                    else if (line.Contains("DOWN"))
                        mode[index, recipe] = 1;
                }
                else if (line.Contains("LOCKED"))
                {
                    // Same letter rule as in MiniDoser: T is tested before F.
                    if (line.Contains("T"))
                        dlock[index, recipe] = 1;
                    else if (line.Contains("F"))
                        dlock[index, recipe] = 0;
                    else
                        dlock[index, recipe] = parseByte(line);

                }
                else if (line.Contains("DOSE"))
                    dose[index, recipe] = parseShort(line);
                
                else if (line.Contains("DELAY"))
                    delay[index, recipe] = parseShort(line);

            }
            else if(line.Contains("FLOWRATE"))
            {
                flowrate = parseShort(line);
            }
        }
    }

    /// <summary>
    /// Reads one settings file at construction and remembers which device kind its header named, so
    /// that toCharArr can pack it.
    /// </summary>
    class Accessory
    {
        bool relayFlag = false;
        bool mx1Flag = false;
        bool miniDoserFlag = false;
        bool doserFlag = false;
        
        /// <summary>
        /// Cuts everything from the first "//" onward, so a note after a setting on the same line
        /// is dropped.
        /// </summary>
        string removeComments(string s)
        {
            if ((s.Contains("//")) && (s.IndexOf("//") != -1))
            {
                return s.Remove(s.IndexOf("//"));
            }
            return s;
        }

        /// <summary>
        /// Comments are cut before spaces are removed and the text is upper-cased, so "Dose[1] :
        /// 120 // x" becomes "DOSE[1]:120".
        /// </summary>
        string stdFormat(string s)
        {
            s = removeComments(s);
            return s.Replace(" ", String.Empty).Replace("\t", String.Empty).ToUpper().Trim();
        }

        /// <summary>
        /// One instance of each kind is made up front; only the one whose flag is set receives
        /// lines.
        /// </summary>
        Relay relay = new Relay();
        MX1 mx1 = new MX1();
        MiniDoser miniDoser = new MiniDoser();
        Doser doser = new Doser();

        /// <summary>
        /// Opens the path as a file; the first line is the header, and every later line goes to a
        /// single reader.
        /// </summary>
        public Accessory(string url)
        {
            System.IO.StreamReader file = null;
            try
            {
                file = new System.IO.StreamReader(url);
                string line;
                if ((line = file.ReadLine()) != null)
                {
                    line = stdFormat(line);
                    // "MCX" with a digit n right after the first X gives n + 1 relays, so "MCX3"
                    // gives 4.
                    if (true == line.Contains("MCX"))
                    {
                        relayFlag = true;
                        int start = line.IndexOf('X') + 1;
                        relay.numRelays = Convert.ToInt32(Convert.ToString(line[start])) + 1;
                    }
                    if (true == line.Contains("MX1"))
                    {
                        mx1Flag = true;
                    }
                    // The pump count is the digit right after the first X, with no offset, so
                    // "MDX4" gives 4.
                    if (true == line.Contains("MDX") || line.Contains("MPX"))
                    {
                        miniDoserFlag = true;
                        int start = line.IndexOf('X') + 1;
                        miniDoser.numPumps = Convert.ToInt32(Convert.ToString(line[start]));
                    }
                    if (true == line.Contains("GDX") || line.Contains("GXH"))
                    {
                        doserFlag = true;
                        // The pump count is the first digit after the X, so GDX4 and GXH4 both
                        // give 4 pumps.
                        int start = line.IndexOfAny("0123456789".ToCharArray(), line.IndexOf('X'));
                        doser.numPumps = Convert.ToInt32(Convert.ToString(line[start]));
                    }
                }

                // Lines starting with "//" are skipped before formatting; indented comment lines
                // are emptied by stdFormat instead, and the readers ignore lines that match
                // nothing.
                while ((line = file.ReadLine()) != null)
                {
                    if (line.StartsWith("//"))
                    {
                        continue;
                    }
                    line = stdFormat(line);

                    // Only the first set flag in this order receives lines, even when the header
                    // matched several names.
                    if (relayFlag)
                        relay.read(line);
                    else if (mx1Flag)
                        mx1.read(line);
                    else if (miniDoserFlag)
                        miniDoser.read(line);
                    else if (doserFlag)
                        doser.read(line);

                }
            }
            catch (Exception e)
            {
                // Any read or parse error ends reading at that line, and the exception is written
                // to the console.
                Console.Write(e);
                // A file that is read only in part sends nothing, rather than partial settings.
                relayFlag = mx1Flag = miniDoserFlag = doserFlag = false;
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
        }

        public char[] toCharArr()
        {
            
            char[] ret = new char[0];

            // Each later block overwrites the earlier one, so if several flags are set, the mini
            // doser's message is returned. With no recognised header, or a file that could not be
            // read, the result is an empty array.
            if (relayFlag)
            {
                ret = relay.toCharArr();
            }
            if (mx1Flag)
            {
                ret = mx1.toCharArr();
            }
            if (doserFlag)
            {
                ret = doser.toCharArr();
            }
            if (miniDoserFlag)
            {
                ret = miniDoser.toCharArr();
            }

            return ret;
        }
    }
}
