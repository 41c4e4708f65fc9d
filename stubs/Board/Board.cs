// Part of the board stand-in: one board on the bus, its state and its answers to GrowNET
// commands, laid out as shared/device.md says.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BoardStandIn
{
    public class Board
    {
        public string Model, SerialNumber, Manufactured, Hardware, Firmware;
        public byte Bus, Address;
        public bool MiniMaster;

        // Board types within a family, in the numbers that the program's Set Board Type sends.
        static readonly string[][] Families = {
            new[] { "SXH", "SXH-ORP", "SXH-DO", "PHX", "PHX+ORP", "PHX+DO", "SXO", "SXHF", "SXHF-ORP" },
            new[] { null, null, null, null, null, null, "SXC", "SXW", "SXE", "SXG", "SXC+", "SXCR" },
            new[] { "AD1", "AD2", "AD4", "AD5", "AD6", "AD7", "AD8" },
            new[] { "GXH", "GXH+ORP", "GXH+DO", "GXH++" },
            new[] { "DXIO", "DXI8", "DXO8", "DXR6", "RD1", "RD2" },
            new[] { "VX12", "VX8" }, new[] { "MOX", "MOX+PH", "MOX+PHEC" }, new[] { "SXLV10", "SXLV30" },
            new[] { "RX4" }, new[] { "RD8" }, new[] { "MX1" } };

        // Sensor readings, in the order of the log record's values: name, unit, hundredths?, base.
        class Sensor
        {
            public string Name, Unit;
            public bool Hundredths;
            public double Base;
            public Sensor(string name, string unit, bool hundredths, double b) { Name = name; Unit = unit; Hundredths = hundredths; Base = b; }
        }
        /// <summary>
        /// These readings are made up, not measured: each sensor reports a value near the fixed
        /// base given here (an SXH shows TEMP near 23.5, PH near 6.2 and EC near 1250), whereas a
        /// real board reads its probes.
        /// </summary>
        static Sensor Temp = new Sensor("TEMP", "C", true, 23.5), Ph = new Sensor("PH", "", true, 6.2), Ec = new Sensor("EC", "uS", false, 1250),
            Orp = new Sensor("ORP", "mV", false, 320), Do = new Sensor("DO", "mg/L", true, 8.4), Rh = new Sensor("RH", "%", true, 55),
            Light = new Sensor("LIGHT", "W/M2", false, 410), Co2 = new Sensor("CO2", "PPM", false, 430), Ir = new Sensor("IR", "C", true, 22.8),
            Wind = new Sensor("WINDSPEED", "MPH", false, 7), Dir = new Sensor("DIRECTION", "DEG", false, 180), Flow = new Sensor("FLOW", "gpm", true, 3.5);

        static Sensor[] SensorsOf(string model)
        {
            switch (model)
            {
                case "SXH": return new[] { Temp, Ph, Ec };
                case "SXH-ORP": case "GXH+ORP": return new[] { Temp, Ph, Ec, Orp };
                case "SXH-DO": case "GXH+DO": case "SXO": return new[] { Temp, Ph, Ec, Do };
                case "PHX": return new[] { Temp, Ph };
                case "PHX+ORP": return new[] { Temp, Ph, Orp };
                case "PHX+DO": return new[] { Temp, Ph, Do };
                case "SXHF": return new[] { Temp, Ph, Ec, Flow };
                case "SXHF-ORP": return new[] { Temp, Ph, Ec, Flow, Orp };
                case "SXC": return new[] { Temp, Rh, Light, Co2, Ir };
                case "SXC+": case "SXE": case "SXCR": return new[] { Temp, Rh, Light, Co2 };
                case "SXW": case "SXG": return new[] { Temp, Rh, Light, Co2, Wind, Dir };
                case "GXH": case "GXH++": return new[] { Temp, Ph, Ec, Orp, Do };
                default: return new Sensor[0];
            }
        }

        // Calibration per sensor (1..6): offset added, gain, analog offset; CO2 zero.
        public double[] Offset, Gain, Analog;
        public double Co2Zero;
        public bool Fahrenheit, Ppm, Kmh;
        public byte[] Intervals = DefaultIntervals();
        public byte[] AccessorySettings;
        public TimeSpan ClockOffset;
        public List<byte[]> Log = new List<byte[]>();
        DateTime lastRecord;

        // Outputs: relays, FETs, 0-10 V, pumps and the MX1.
        public ushort[] OnTime = new ushort[9], OffTime = new ushort[9];
        public int[] SwitchCount = new int[9];
        public int FunctionTimeout;
        public int[] FetDuty = new int[7], AnalogMillivolts = new int[4];
        public int[] PumpSpeed = new int[7], PumpRuns = new int[7];
        public DateTime[] PumpUntil = new DateTime[7];
        public int TravelTime = 60, Mx1Forward, Mx1Reverse;
        double mx1Position, mx1Target = -1;
        int mx1Direction;
        DateTime mx1Since = DateTime.Now, mx1Until = DateTime.MaxValue;

        static byte[] DefaultIntervals() { return new byte[] { 1, 5, 5, 1, 5, 10, 30 }; }

        public Board()
        {
            ClearCalibration();
        }

        public static Board Parse(string spec)
        {
            string[] f = spec.Split(':');
            var board = new Board
            {
                Model = f[0], Bus = byte.Parse(f[1]), Address = byte.Parse(f[2]),
                SerialNumber = f.Length > 3 ? f[3] : "24010001", Manufactured = f.Length > 4 ? f[4] : "01012024",
                Hardware = f.Length > 5 ? f[5] : "B", Firmware = f.Length > 6 ? f[6] : "01.04.00"
            };
            board.lastRecord = DateTime.Now.AddSeconds(-10 * board.Intervals[5]);
            return board;
        }

        public DateTime Clock { get { return DateTime.Now + ClockOffset; } }
        public int Relays { get { return Model == "RD8" ? 8 : Model == "RX4" ? 4 : Model == "RD1" ? 1 : 0; } }
        public int Pumps { get { return Model.StartsWith("AD") ? Math.Min(6, int.Parse(Model.Substring(2))) : 0; } }

        public bool RelayOn(int r)
        {
            if (OnTime[r] == 0)
                return false;
            if (OffTime[r] == 0)
                return true;
            return (long)(DateTime.Now - DateTime.Today).TotalSeconds % (OnTime[r] + OffTime[r]) < OnTime[r];
        }

        public double Mx1Position
        {
            get
            {
                DateTime end = DateTime.Now < mx1Until ? DateTime.Now : mx1Until;
                double moved = mx1Direction * (end - mx1Since).TotalSeconds * 100.0 / Math.Max(1, TravelTime);
                double pos = Math.Max(0, Math.Min(100, mx1Position + moved));
                if (mx1Target >= 0 && (mx1Direction > 0 ? pos >= mx1Target : pos <= mx1Target))
                    pos = mx1Target;
                return pos;
            }
        }

        void Mx1Run(int direction, double seconds, double target)
        {
            mx1Position = Mx1Position;
            mx1Since = DateTime.Now;
            mx1Direction = direction;
            mx1Target = target;
            mx1Until = seconds < 0 ? DateTime.MaxValue : mx1Since.AddSeconds(seconds);
            if (direction > 0) Mx1Forward++;
            if (direction < 0) Mx1Reverse++;
        }

        int Mx1State
        {
            get
            {
                double pos = Mx1Position;
                if (DateTime.Now >= mx1Until || mx1Direction == 0 || pos == mx1Target || pos == (mx1Direction > 0 ? 100 : 0))
                    return 0;
                return mx1Direction > 0 ? 1 : 2;
            }
        }

        /// <summary>A sensor's value now as it measures it: its base, drifting slowly by 0.2%.</summary>
        double Raw(int index)
        {
            double t = (DateTime.Now - DateTime.Today).TotalSeconds;
            return SensorsOf(Model)[index].Base * (1 + 0.002 * Math.Sin(t / 60.0 + index));
        }

        /// <summary>A sensor's value now, calibrated and in the chosen units.</summary>
        public double Reading(int index)
        {
            Sensor s = SensorsOf(Model)[index];
            double v = (Raw(index) + Offset[index + 1]) * Gain[index + 1] + Analog[index + 1];
            if (s == Co2) v += Co2Zero;
            if (s == Temp && Fahrenheit) v = v * 9 / 5 + 32;
            if (s == Ec && Ppm) v *= 0.5;
            if (s == Wind && Kmh) v *= 1.609;
            return Math.Round(v, s.Hundredths ? 2 : 0);
        }

        string Unit(Sensor s)
        {
            if (s == Temp && Fahrenheit) return "F";
            if (s == Ec && Ppm) return "PPM";
            if (s == Wind && Kmh) return "KMH";
            return s.Unit;
        }

        public string SensorText()
        {
            Sensor[] sensors = SensorsOf(Model);
            if (sensors.Length == 0)
                return "MODEL=" + Model + " NO SENSORS";
            return string.Join(" ", sensors.Select((s, i) => s.Name + "=" + Reading(i).ToString(System.Globalization.CultureInfo.InvariantCulture) + (s.Unit == "" ? "" : "_" + Unit(s))));
        }

        int RecordLength
        {
            get
            {
                if (Model == "SXW" || Model == "SXG" || Model == "SXE" || Model.Contains("SXC")) return 17;
                return Model == "GXH" || Model == "GXH+" || Model == "SXHF-ORP" ? 15 : 13;
            }
        }

        /// <summary>Adds the records that fell due since the last one, one per data-store interval.</summary>
        public void UpdateLog()
        {
            int interval = Intervals.Length > 5 ? Intervals[5] : 0;
            Sensor[] sensors = SensorsOf(Model);
            if (interval == 0 || sensors.Length == 0)
            {
                lastRecord = DateTime.Now;
                return;
            }
            while (lastRecord.AddSeconds(interval) <= DateTime.Now)
            {
                lastRecord = lastRecord.AddSeconds(interval);
                DateTime at = lastRecord + ClockOffset;
                var record = new byte[RecordLength];
                record[0] = (byte)at.Month; record[1] = (byte)at.Day; record[2] = (byte)at.Hour; record[3] = (byte)at.Minute; record[4] = (byte)at.Second;
                for (int i = 0; i < sensors.Length && 6 + 2 * i < record.Length; i++)
                {
                    short v = (short)Math.Round(Reading(i) * (sensors[i].Hundredths ? 100 : 1));
                    record[5 + 2 * i] = (byte)(v >> 8);
                    record[6 + 2 * i] = (byte)v;
                }
                Log.Add(record);
                if (Log.Count > 2000)
                    Log.RemoveAt(0);
            }
        }

        // --- replies ---

        byte[] Frame(byte bus, byte second, IEnumerable<byte> body)
        {
            var frame = new List<byte> { 0xFF, 0xAA, bus, second };
            frame.AddRange(body);
            frame.Add(BoardStandIn.Bus.CheckSum(frame, 3, frame.Count));
            frame.Add(0x0A);
            return frame.ToArray();
        }

        byte[] Text(byte bus, string text)
        {
            byte[] t = Encoding.ASCII.GetBytes(text);
            return Frame(bus, Address, new[] { (byte)t.Length }.Concat(t));
        }

        static readonly byte[] Ack = { 0xAA };

        byte[] Tagged(byte bus, byte tag, params byte[] body) { return Frame(bus, 0x2D, new[] { tag }.Concat(body)); }

        static byte[] Counters(IEnumerable<int> values)
        {
            var list = new List<byte>();
            foreach (int v in values)
                list.AddRange(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
            return new[] { (byte)list.Count }.Concat(list).ToArray();
        }

        /// <summary>Carries out one request and returns the bytes of the answer (null for none).</summary>
        public byte[] Handle(int cmd, byte[] a, byte bus)
        {
            UpdateLog();
            switch (cmd)
            {
                case 201: return Text(bus, "MODEL=" + Model + " BUS=" + Bus + " ADDR=" + Address + " MMASTER=" + (MiniMaster ? 1 : 0));
                case 208: return Text(bus, SensorText());
                case 253: return Text(bus, SerialNumber);
                case 223: return Text(bus, Manufactured);
                case 222: return Text(bus, Hardware);
                case 250: return Text(bus, Firmware);
                case 186:
                case 207:
                {
                    DateTime set = new DateTime((a[6] << 8) | a[7], a[1], a[2], a[3], a[4], a[5]);
                    ClockOffset = set - DateTime.Now;
                    lastRecord = DateTime.Now;
                    DateTime c = Clock;
                    return Frame(bus, Address, new byte[] { 5, (byte)c.Month, (byte)c.Day, (byte)c.Hour, (byte)c.Minute, (byte)c.Second });
                }
                case 209:
                {
                    byte[] payload = Log.SelectMany(r => r).ToArray();
                    int n = payload.Length;
                    return Frame(bus, Address, new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }.Concat(payload));
                }
                case 199: Log.Clear(); lastRecord = DateTime.Now; return Ack;
                case 197: ClearCalibration(); return Ack;
                case 189:
                    Log.Clear(); lastRecord = DateTime.Now; ClearCalibration();
                    Intervals = DefaultIntervals(); AccessorySettings = null;
                    return Ack;
                case 196:
                {
                    int sensor = a[2], value = (short)((a[0] << 8) | a[1]);
                    Sensor[] sensors = SensorsOf(Model);
                    if (sensor < 1 || sensor > sensors.Length)
                        return Text(bus, "NO SENSOR " + sensor);
                    double scale = sensors[sensor - 1].Hundredths ? 100.0 : 1.0;
                    double raw = Raw(sensor - 1);
                    if (a[3] == 1) Offset[sensor] = value / scale - raw;
                    else if (a[3] == 2) Gain[sensor] = (value / scale) / (raw + Offset[sensor]);
                    else if (a[3] == 3) Analog[sensor] = value / scale;
                    return Ack;
                }
                case 212:
                    if (!SensorsOf(Model).Contains(Co2))
                        return Text(bus, "NO CO2 SENSOR");
                    int co2 = Array.IndexOf(SensorsOf(Model), Co2);
                    Co2Zero = 400 - (Raw(co2) + Offset[co2 + 1]) * Gain[co2 + 1] - Analog[co2 + 1];
                    return Ack;
                case 200:
                    if (a[0] == 0) Fahrenheit = !Fahrenheit;
                    else if (a[0] == 1) Ppm = !Ppm;
                    else if (a[0] == 2) Kmh = !Kmh;
                    return Ack;
                case 202: Intervals = a; lastRecord = DateTime.Now; return Ack;
                case 193: MiniMaster = a[0] != 0; return Ack;
                case 206: Bus = a[0]; Address = a[1]; return Ack;
                case 198:
                {
                    string[] family = Families.First(f => f.Contains(Model));
                    if (a[0] >= family.Length || family[a[0]] == null)
                        return Text(bus, "NO BOARD TYPE " + a[0] + " FOR " + Model);
                    Model = family[a[0]];
                    return Ack;
                }
                case 211: return AccessoryFits(a) ? Accepted(a) : Text(bus, "ACCESSORY SETTINGS REFUSED");
                case 210: return Output(a, bus) ?? Tagged(bus, 0xAC);
                default: return Text(bus, "UNKNOWN COMMAND " + cmd);
            }
        }

        byte[] Accepted(byte[] a) { AccessorySettings = a; return Ack; }

        void ClearCalibration()
        {
            Offset = new double[7]; Gain = new double[] { 1, 1, 1, 1, 1, 1, 1 }; Analog = new double[7]; Co2Zero = 0;
        }

        static bool AccessoryFits(byte[] a)
        {
            if (a.Length < 2)
                return false;
            int n = a[1];
            switch (a[0])
            {
                case 0: return n >= 1 && n <= 10 && a.Length == 2 + 22 * n;
                case 1: return a.Length == 60;
                case 2: return n >= 1 && n <= 6 && a.Length == 2 + (7 * n + 16) * 14;
                case 3: return n >= 1 && n <= 6 && a.Length == 2 + 7 * n + 16;
                default: return false;
            }
        }

        void SetRelay(int r, ushort on, ushort off)
        {
            bool was = RelayOn(r);
            OnTime[r] = on;
            OffTime[r] = off;
            if (!was && RelayOn(r))
                SwitchCount[r]++;
        }

        // The 210 accessory commands; null where this board lacks the hardware.
        byte[] Output(byte[] a, byte bus)
        {
            int count = a[0], sel = a.Length > 1 ? a[1] : -1;
            byte[] ok = Tagged(bus, 0xAA, 0);
            int relays = Relays, pumps = Pumps;
            bool mx1 = Model == "MX1", outputs = Model == "RD8";
            switch (sel)
            {
                case 'p':
                {
                    if (relays == 0) return null;
                    int r = a[2];
                    ushort on = (ushort)((a[3] << 8) | a[4]), off = (ushort)((a[5] << 8) | a[6]);
                    if (r > relays) return null;
                    for (int i = 1; i <= relays; i++)
                        if (r == 0 || r == i)
                            SetRelay(i, on, off);
                    return ok;
                }
                case 'r':
                    if (relays == 0) return null;
                    for (int i = 1; i <= relays; i++)
                        if (count == 2)
                            SetRelay(i, (ushort)((a[2] >> (i - 1) & 1) != 0 ? 65535 : 0), 0);
                        else
                            SetRelay(i, 0, 0);
                    return ok;
                case 'w':
                    if (relays == 0 || a[2] < 1 || a[2] > relays) return null;
                    SetRelay(a[2], (ushort)(a[3] != 0 ? (a[4] << 8) | a[5] : 0), (ushort)(a[3] != 0 ? 0 : (a[4] << 8) | a[5]));
                    return ok;
                case 'q':
                {
                    if (relays == 0) return null;
                    int bits = 0;
                    for (int i = 1; i <= relays; i++)
                        if (RelayOn(i)) bits |= 1 << (i - 1);
                    return Tagged(bus, (byte)(relays == 8 ? 'q' : relays == 4 ? 0x18 : 0x19), 1, (byte)bits);
                }
                case '@':
                    if (relays == 0) return null;
                    FunctionTimeout = (a[2] << 8) | a[3];
                    return ok;
                case '|':
                    if (!outputs || a[2] < 1 || a[2] > 6) return null;
                    FetDuty[a[2]] = a[3];
                    return ok;
                case 0x80:
                    if (!outputs) return null;
                    for (int c = 0; c < 4; c++)
                        AnalogMillivolts[c] = (a[3 + 2 * c] << 8) | a[4 + 2 * c];
                    return ok;
                case 'W':
                    if (relays > 0) return Tagged(bus, (byte)'W', Counters(SwitchCount.Take(relays + 1)));
                    if (mx1) return Tagged(bus, (byte)'W', Counters(new[] { 0, Mx1Forward, Mx1Reverse }));
                    if (pumps > 0) return Tagged(bus, (byte)'X', Counters(PumpRuns.Skip(1).Take(pumps)));
                    return null;
                case '7':
                    if (count == 4 && mx1)
                    {
                        Mx1Run(a[2] == 1 ? 1 : -1, (a[3] << 8) | a[4], -1);
                        return ok;
                    }
                    if (count != 6 || pumps == 0 || a[3] > pumps) return null;
                    for (int m = 1; m <= pumps; m++)
                        if (a[3] == 0 || a[3] == m)
                        {
                            PumpSpeed[m] = a[6];
                            PumpUntil[m] = DateTime.Now.AddSeconds((a[4] << 8) | a[5]);
                            PumpRuns[m]++;
                        }
                    return ok;
                case '3':
                case '4':
                    if (pumps == 0 || a[2] < 1 || a[2] > pumps) return null;
                    PumpSpeed[a[2]] = 100;
                    PumpUntil[a[2]] = DateTime.MaxValue;
                    PumpRuns[a[2]]++;
                    return ok;
                case 'S':
                    if (pumps == 0 && !mx1) return null;
                    for (int m = 1; m <= 6; m++)
                        PumpUntil[m] = DateTime.Now;
                    if (mx1) Mx1Run(0, 0, -1);
                    return ok;
                case 'j':
                    if (pumps == 0) return null;
                    return Tagged(bus, (byte)'j', new[] { (byte)pumps }.Concat(Enumerable.Range(1, pumps).Select(m => (byte)(DateTime.Now < PumpUntil[m] ? PumpSpeed[m] : 0))).ToArray());
                case 0x84:
                    if (!mx1) return null;
                    TravelTime = (a[3] << 8) | a[4];
                    return ok;
                case 0x85:
                    if (!mx1) return null;
                    Mx1Run(0, 0, -1);
                    mx1Position = a[2];
                    return ok;
                case 0x87:
                {
                    if (!mx1) return null;
                    double pos = Mx1Position;
                    Mx1Run(a[3] > pos ? 1 : a[3] < pos ? -1 : 0, -1, a[3]);
                    return ok;
                }
                case 0x86:
                    if (!mx1) return null;
                    return Tagged(bus, 0x86, 3, (byte)Math.Round(Mx1Position), 0, (byte)Mx1State);
                default: return null;
            }
        }
    }
}
