using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using Microsoft.Win32;

namespace WelvoRix

{
    public partial class Form1 : Form
    {
        #region NXP (LPC IAP UART)

        /// <summary>
        /// This class is used for LPC IAP uart access
        /// </summary>
        private class LPC21ISP
        {
            /// <summary>
            /// This property holds the ouput object
            /// </summary>
            public RichTextBox output { get; set; }

            /// <summary>
            /// This property holds the baudrate
            /// </summary>
            public int Baudrate { get; set; }

            /// <summary>
            /// This property holds the oscillator speed
            /// </summary>
            public int Oscillator { get; set; }

            /// <summary>
            /// This property holds the com port
            /// </summary>
            public String Comport { get; set; }

            /// <summary>
            /// This property holds the path for the programming tool
            /// </summary>
            public String Path { get; set; }
        }

        #endregion

        #region Device access

        /// <summary>
        /// Reads the sensors and shows the result
        /// </summary>
        private async Task readSensorsAsync(SerialPort sPort)
        {
            // gNET.readSensors runs to completion on the calling thread before Task.FromResult
            // wraps its result. The await therefore finishes at once, and ConfigureAwait(false)
            // does not move the rest of the method off that thread.
            string result = await Task.FromResult<string>(gNET.readSensors(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(result + "\n");
        }

        /// <summary>
        /// Reads the sensors, shows the result and writes it to the log file
        /// </summary>
        private async Task readSensorsLogAsync(SerialPort sPort)
        {
            string result = await Task.FromResult<string>(gNET.readSensors(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(result + "\n");
            // Logging is skipped when no log path is entered, but the reading is still shown.
            if (tbLogPath.Text != "")
            {
                function.saveLog(result, tbLogPath.Text);
            }
        }

        /// <summary>
        /// Reads the device status and shows it
        /// </summary>
        private async Task readStatusAsync(SerialPort sPort)
        {
            // The status is kept in a field rather than a local, so the last status can still be
            // read after this method returns.
            status = await Task.FromResult<string>(gNET.readStatus(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(status + "\n");
        }

        /// <summary>
        /// Reads the serial number
        /// </summary>
        private async Task readSNAsync(SerialPort sPort)
        {
            string result = await Task.FromResult<string>(gNET.readSN(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox("SERIAL NUMBER: " + result + "\n");
        }

        /// <summary>
        /// Writes the serial number
        /// </summary>
        private async Task writeSNAsync(SerialPort sPort, string value)
        {
            string result = await Task.FromResult<string>(gNET.writeSN(sPort, busNum, devAddress, value)).ConfigureAwait(false);
            AppendTextBox("WRITE SERIAL NUMBER: " + result + "\n");
        }

        /// <summary>
        /// Reads the hardware version
        /// </summary>
        private async Task readHWAsync(SerialPort sPort)
        {
            string result = await Task.FromResult<string>(gNET.readHW(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox("HARDWARE VERSION: " + result + "\n");
        }

        /// <summary>
        /// Writes the hardware version
        /// </summary>
        private async Task writeHWAsync(SerialPort sPort, string value)
        {
            string result = await Task.FromResult<string>(gNET.writeHW(sPort, busNum, devAddress, value)).ConfigureAwait(false);
            AppendTextBox("WRITE HARDWARE VERSION: " + result + "\n");
        }

        /// <summary>
        /// Reads the date of manufacture
        /// </summary>
        private async Task readDOMAsync(SerialPort sPort)
        {
            string result = await Task.FromResult<string>(gNET.readDOM(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox("DATE OF MANUFACTURE: " + result + "\n");
        }

        /// <summary>
        /// Writes the date of manufacture
        /// </summary>
        private async Task writeDOMAsync(SerialPort sPort, string value)
        {
            string result = await Task.FromResult<string>(gNET.writeDOM(sPort, busNum, devAddress, value)).ConfigureAwait(false);
            AppendTextBox("WRITE DOM: " + result + "\n");
        }

        /// <summary>
        /// Reads the firmware version
        /// </summary>
        private async Task readFWAsync(SerialPort sPort)
        {
            string result = await Task.FromResult<string>(gNET.readFW(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox("FIRMWARE VERSION: " + result + "\n");
        }

        /// <summary>
        /// Writes the firmware version
        /// </summary>
        private async Task writeFWAsync(SerialPort sPort, string value)
        {
            string result = await Task.FromResult<string>(gNET.writeFW(sPort, busNum, devAddress, value)).ConfigureAwait(false);
            AppendTextBox("WRITE FIRMWARE VERSION: " + result + "\n");
        }

        /// <summary>
        /// Synchronizes the device clock and shows the returned date and time
        /// </summary>
        private async Task syncClockAsync(SerialPort sPort)
        {
            string result = await Task.FromResult<string>(gNET.syncClock(sPort, busNum, devAddress)).ConfigureAwait(false);
            // These texts must match gNET's messages exactly, as sendCommand returns them, each
            // ending in "\n". Any other text falls to the branch that prints character codes as a
            // date and time.
            if (result == "Checksum Invalid.\n" || result == "Com Port has timed out. Please check Com Port Settings and try again.\n" || result == "OK\n")
            {
                AppendTextBox(result + "\n");
            }
            else
            {
                // Each character carries one value as its character code, printed in decimal
                // without zero padding. For codes 3, 14, 9, 5, 30 this shows "3/14/", then the
                // PC's year and a space, then "9:5:30" and a newline. An empty reply shows
                // nothing.
                char[] chars = result.ToCharArray();
                for (int index = 0; index < chars.Length; index++)
                {
                    string digits = ((int)chars[index]).ToString();
                    foreach (char digit in digits)
                    {
                        AppendTextBox(digit);
                    }
                    if (index == 0)
                    {
                        AppendTextBox('/');
                    }
                    else if (index == 1)
                    {
                        // The year comes from this PC's clock, not from the device reply.
                        AppendTextBox("/" + DateTime.Now.Year.ToString() + " ");
                    }
                    else if (index == 2 || index == 3)
                    {
                        AppendTextBox(':');
                    }
                    else
                    {
                        // Every character from the fifth on is followed by a newline, so any extra
                        // values each end a line.
                        AppendTextBox('\n');
                    }
                }
            }
        }

        #endregion

    }

}
