// Part of the board stand-in: the bus. It frames the GrowNET requests that arrive on the link,
// hands each to the board it addresses, and serves the LCD loader and the NXP ISP bootloader.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace BoardStandIn
{
    public class Bus
    {
        public readonly List<Board> Boards;
        readonly TextWriter log;
        readonly BlockingCollection<int> input = new BlockingCollection<int>();
        Stream link;

        /// <summary>LCD contents received: font1, font2, font3 and the start screen.</summary>
        public byte[][] Lcd = new byte[4][];
        /// <summary>The microcontroller's flash (512 KiB) and RAM, as the ISP bootloader sees them.</summary>
        public byte[] Flash = Enumerable.Repeat((byte)0xFF, 512 * 1024).ToArray();
        public byte[] Ram = new byte[64 * 1024];
        const uint RamBase = 0x10000000;

        // Bytes a GrowNET command carries after its code, where that number is fixed.
        static readonly Dictionary<int, int> ArgLength = new Dictionary<int, int> {
            { 186, 8 }, { 189, 0 }, { 193, 1 }, { 194, 1 }, { 195, 5 }, { 196, 4 }, { 197, 2 }, { 198, 1 },
            { 199, 2 }, { 200, 1 }, { 201, 1 }, { 203, 8 }, { 204, 1 }, { 205, 8 }, { 206, 2 }, { 207, 8 },
            { 208, 0 }, { 209, 4 }, { 212, 0 }, { 222, 0 }, { 223, 0 }, { 250, 0 }, { 253, 0 }, { 254, 9 } };

        public Bus(List<Board> boards, TextWriter log)
        {
            Boards = boards;
            this.log = log;
        }

        /// <summary>
        /// Serves requests from the link until it ends. It is read and written through two
        /// streams, since one FileStream's buffer is not shared safely by a reader and a writer.
        /// </summary>
        public void Serve(Stream stream, Stream output)
        {
            link = output;
            var reader = new Thread(() =>
            {
                var buf = new byte[4096];
                try
                {
                    int n;
                    while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                        for (int i = 0; i < n; i++)
                            input.Add(buf[i]);
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                input.CompleteAdding();
            });
            reader.IsBackground = true;
            reader.Start();

            int b;
            while ((b = Next(Timeout.Infinite)) >= 0)
            {
                if (b == 0xFF)
                    Frames(Burst(b));
                else if (b == 0xAB || b == 0xBA)
                    LcdSession(b == 0xBA);
                else if (b == '?')
                    IspSession();
            }
        }

        int Next(int timeout)
        {
            int b;
            try
            {
                return input.TryTake(out b, timeout) ? b : -1;
            }
            catch (InvalidOperationException)
            {
                return -1;
            }
        }

        void Send(params byte[] data)
        {
            link.Write(data, 0, data.Length);
            link.Flush();
        }

        void Send(string text)
        {
            Send(Encoding.ASCII.GetBytes(text));
        }

        // The bytes that arrive together with the first, until the line is quiet.
        List<byte> Burst(int first)
        {
            var burst = new List<byte> { (byte)first };
            int b;
            while ((b = Next(40)) >= 0)
                burst.Add((byte)b);
            return burst;
        }

        public static byte CheckSum(IList<byte> data, int from, int to)
        {
            byte cs = 0;
            for (int i = from; i < to; i++)
                cs += (byte)~data[i];
            return (byte)(cs + 1);
        }

        void Frames(List<byte> burst)
        {
            int at = 0;
            while (at + 5 <= burst.Count && burst[at] == 0xFF && burst[at + 1] == 0xAA)
            {
                int cmd = burst[at + 4], argc;
                if (cmd == 210 && at + 5 < burst.Count)
                    argc = burst[at + 5] + 1;
                else if (!ArgLength.TryGetValue(cmd, out argc))
                    argc = burst.Count - at - 7;
                int end = at + 5 + argc + 2;
                if (argc < 0 || end > burst.Count)
                    end = burst.Count;
                Request(burst.GetRange(at, end - at));
                at = end;
            }
        }

        void Request(List<byte> frame)
        {
            byte busNum = frame[2], address = frame[3];
            int cmd = frame[4];
            List<Board> targets = Boards.Where(x => x.Bus == busNum && (x.Address == address || (address == 0xFE && x == Boards[0]))).ToList();
            if (cmd == 186 && busNum == 0)
                targets = Boards.ToList();
            if (targets.Count == 0)
            {
                log.WriteLine("bus {0} address {1}: command {2}, no board there", busNum, address, cmd);
                return;
            }
            bool valid = frame.Count >= 7 && frame[frame.Count - 1] == 0x0A && CheckSum(frame, 3, frame.Count - 2) == frame[frame.Count - 2];
            log.WriteLine("{0} bus {1} address {2}: command {3} {4}", targets[0].Model, busNum, address, cmd, valid ? BitConverter.ToString(frame.ToArray(), 5, frame.Count - 7) : "with a bad checksum");
            if (!valid)
            {
                Send(0x55);
                return;
            }
            byte[] args = frame.GetRange(5, frame.Count - 7).ToArray();
            byte[] reply = null;
            try
            {
                foreach (Board board in targets)
                    reply = board.Handle(cmd, args, busNum);
            }
            catch (Exception e)
            {
                log.WriteLine("{0}: {1}", targets[0].Model, e);
                return;
            }
            if (reply != null && cmd != 186)
                Send(reply);
        }

        // LCD loader: font1, font2, font3 and one start screen, each a 2-byte length and its
        // bytes, acknowledged with 06 after every 255 bytes and once more at its end.
        void LcdSession(bool purge)
        {
            log.WriteLine("LCD loader: {0}", purge ? "purge and download" : "download");
            if (purge)
                Lcd = new byte[4][];
            Send(0x55);
            for (int k = 0; k < 4; k++)
            {
                int hi = Next(30000), lo = Next(2000);
                if (hi < 0 || lo < 0)
                    return;
                var data = new byte[(hi << 8) | lo];
                for (int i = 0; i < data.Length; i++)
                {
                    int b = Next(2000);
                    if (b < 0)
                        return;
                    data[i] = (byte)b;
                    if ((i + 1) % 255 == 0 || i + 1 == data.Length)
                        Send(0x06);
                }
                Lcd[k] = data;
                Send(0x06);
                log.WriteLine("LCD loader: array {0}, {1} bytes", k + 1, data.Length);
            }
        }

        string ReadLine(int timeout)
        {
            var line = new StringBuilder();
            int b;
            while ((b = Next(timeout)) >= 0)
            {
                Send((byte)b);
                if (b == '\n')
                    return line.ToString().TrimEnd('\r');
                line.Append((char)b);
            }
            return null;
        }

        // Maps an address to the array and offset that hold it.
        byte[] Memory(uint address, out int offset)
        {
            if (address >= RamBase && address < RamBase + Ram.Length)
            {
                offset = (int)(address - RamBase);
                return Ram;
            }
            offset = (int)address;
            return Flash;
        }

        // The NXP ISP bootloader as lpc21isp drives it: every line is echoed, answered with a
        // return code, and G returns to GrowNET.
        void IspSession()
        {
            log.WriteLine("ISP bootloader: synchronizing");
            Send("Synchronized\r\n");
            string line;
            while ((line = ReadLine(5000)) != null)
            {
                string[] p = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 0)
                    continue;
                log.WriteLine("ISP bootloader: " + line);
                if (line == "Synchronized" || p.Length == 1 && char.IsDigit(line[0]))
                {
                    Send("OK\r\n");
                    continue;
                }
                switch (p[0])
                {
                    case "K": Send("0\r\n4\r\n1\r\n"); break;
                    case "J": Send("0\r\n637615927\r\n"); break;
                    // The stub erases without checking for an earlier unlock or prepare-sectors
                    // command. The LPC17xx bootloader instead refuses to erase sectors that were
                    // not unlocked and prepared first.
                    case "E":
                    {
                        // LPC17xx sectors: 0-15 of 4 KiB, then 16-29 of 32 KiB.
                        Func<int, int> start = x => x < 16 ? x * 4096 : 65536 + (x - 16) * 32768;
                        int from = start(int.Parse(p[1])), to = start(int.Parse(p[2]) + 1);
                        for (int i = from; i < to && i < Flash.Length; i++)
                            Flash[i] = 0xFF;
                        Send("0\r\n");
                        break;
                    }
                    // Here a write goes to whatever memory the address maps to, flash included.
                    // The real bootloader's write command accepts only a RAM address and returns
                    // an error for any other.
                    case "W":
                        Send("0\r\n");
                        if (!IspWrite(uint.Parse(p[1]), int.Parse(p[2])))
                            return;
                        break;
                    // This copy needs no earlier unlock or prepare step, and it does not check
                    // that the source is RAM and the destination is flash. The real bootloader
                    // requires both before it copies RAM to flash.
                    case "C":
                    {
                        int from, to;
                        byte[] dst = Memory(uint.Parse(p[1]), out to), src = Memory(uint.Parse(p[2]), out from);
                        Array.Copy(src, from, dst, to, int.Parse(p[3]));
                        Send("0\r\n");
                        break;
                    }
                    case "M":
                    {
                        int a, b, n = int.Parse(p[3]), i = 0;
                        byte[] m1 = Memory(uint.Parse(p[1]), out a), m2 = Memory(uint.Parse(p[2]), out b);
                        while (i < n && m1[a + i] == m2[b + i])
                            i++;
                        Send(i == n ? "0\r\n" : "10\r\n" + (uint.Parse(p[1]) + i) + "\r\n");
                        break;
                    }
                    // Go only leaves the bootloader and resumes serving GrowNET requests. Nothing
                    // runs from the given address, whereas the real chip starts executing there.
                    case "G":
                        Send("0\r\n");
                        log.WriteLine("ISP bootloader: running the program, back to GrowNET");
                        return;
                    // Every other command gets a success code here, including unknown commands,
                    // unlock and the echo command, so echo is never turned off. The real
                    // bootloader returns an invalid-command code for unknown commands and stops
                    // echoing after an echo-off command.
                    default: Send("0\r\n"); break;
                }
            }
        }

        // Uuencoded lines into RAM, checked after every 20 lines and at the end against the
        // decimal sum of their bytes; a block whose sum differs is dropped and sent again.
        bool IspWrite(uint address, int count)
        {
            int offset, written = 0;
            byte[] mem = Memory(address, out offset);
            var block = new List<byte>();
            while (written < count)
            {
                string line = ReadLine(5000);
                if (line == null)
                    return false;
                if (line.Length > 0 && char.IsDigit(line[0]) && line.All(char.IsDigit))
                {
                    if (long.Parse(line) == block.Sum(x => (long)x))
                    {
                        block.CopyTo(mem, offset + written);
                        written += block.Count;
                        Send("OK\r\n");
                    }
                    else
                        Send("RESEND\r\n");
                    block.Clear();
                    continue;
                }
                block.AddRange(UuDecode(line));
            }
            return true;
        }

        public static byte[] UuDecode(string line)
        {
            Func<int, int> six = i => i < line.Length ? (line[i] - 32) & 0x3F : 0;
            int n = six(0);
            var data = new byte[n];
            for (int i = 0, j = 1; i < n; j += 4)
            {
                int v = (six(j) << 18) | (six(j + 1) << 12) | (six(j + 2) << 6) | six(j + 3);
                for (int s = 16; s >= 0 && i < n; s -= 8)
                    data[i++] = (byte)(v >> s);
            }
            return data;
        }
    }
}
