// Stand-in for the controller boards on one bus, for machines without the hardware (see
// shared/device.md for what the program expects of them). It serves the board end of the link
// stand-in's pty and, while it runs, registers its USB serial adapter for the WMI stand-in.
//
//   mono Board.exe --port PATH --com COMn [--serial ID] [--pnp PREFIX] MODEL:BUS:ADDR[:SN:DOM:HW:FW] ...
//
// The first board is the one directly attached (it also answers address 254).
using System;
using System.Collections.Generic;
using System.IO;

namespace BoardStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            string port = null, com = null, serial = "BOARD001", pnp = @"FTDIBUS\VID_0403+PID_6015";
            var boards = new List<Board>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = args[++i]; break;
                    case "--com": com = args[++i]; break;
                    case "--serial": serial = args[++i]; break;
                    case "--pnp": pnp = args[++i]; break;
                    default: boards.Add(Board.Parse(args[i])); break;
                }
            }
            if (port == null || boards.Count == 0)
            {
                Console.Error.WriteLine("usage: Board.exe --port PATH --com COMn [--serial ID] [--pnp PREFIX] MODEL:BUS:ADDR[:SN:DOM:HW:FW] ...");
                return 2;
            }

            string registration = Register(com, serial, pnp);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Unregister(registration);
            Console.CancelKeyPress += (s, e) => Unregister(registration);

            var bus = new Bus(boards, Console.Error);
            using (var input = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (var output = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                bus.Serve(input, output);
            Unregister(registration);
            return 0;
        }

        /// <summary>
        /// Writes the adapter's PnP entry into the folder that PNP_DEVICES_DIR names, as the
        /// WMI stand-in reads it. Returns the file's path, or null with no folder or no COM name.
        /// </summary>
        public static string Register(string com, string serial, string pnp)
        {
            string folder = Environment.GetEnvironmentVariable("PNP_DEVICES_DIR");
            if (string.IsNullOrEmpty(folder) || com == null)
                return null;
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, com + ".txt");
            File.WriteAllLines(file, new[] {
                "Name=USB Serial Port (" + com + ")",
                "PNPDeviceID=" + pnp + "+" + serial + @"\0000",
                "Description=USB Serial Port" });
            return file;
        }

        public static void Unregister(string file)
        {
            if (file != null && File.Exists(file))
                File.Delete(file);
        }
    }
}
