/*
 * Drives a device's text console over a SerialPort and runs the form's logging, download,
 * device-type and menu handlers. Each command routine writes a line and then blocks in ReadTo
 * until an expected prompt or marker arrives, so the device is ready before the next line is sent.
 * Some routines then send "CAL" or "x" to go back into a menu, and several pause through
 * function.wait. A timer tick triggers sensor logging every chosen interval, and the background
 * worker returns a ThreadInfo whose data is saved on completion. detectDeviceType reads the
 * status, takes the reported type and fills cmbType with the types of the same group.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WelvoRix
{
    public partial class Form1 : Form
    {
        // ------------- COMMAND FUNCTIONS ---------------------------

        private async System.Threading.Tasks.Task writeFW(System.IO.Ports.SerialPort sPort, string value)
        {
            // Holds the text received up to the first "ADJ" after the value is sent, which is
            // checked for an error reply.
            string rxdat;
            // Enters the adjustment menu and waits for the ">" prompt before anything else is
            // sent.
            sPort.WriteLine("CAL ADJ");
            sPort.ReadTo(">");

            sPort.WriteLine("D");
            sPort.ReadTo("ADJ");
            // Drops anything still buffered after "ADJ", so the next ReadTo matches only output
            // produced by the "W" command.
            sPort.DiscardInBuffer();

            function.wait(100);

            sPort.WriteLine("W");
            // The device prints "SUM 0" once it is ready for the value, and a further pause
            // follows before the value is written.
            sPort.ReadTo("SUM 0");
            function.wait(200);
            // Write with Environment.NewLine ends the line with "\r\n" on Windows, while WriteLine
            // uses the port's own NewLine property.
            sPort.Write(": " + value + System.Environment.NewLine);
            rxdat = sPort.ReadTo("ADJ");
            // When the reply contains "ERR...", the device sends another "ADJ", and that text is
            // consumed before "X" is sent.
            if (rxdat.Contains("ERR..."))
            {
                sPort.ReadTo("ADJ");
            }
            // "X" leaves the write step, and ">" marks the device's prompt again.
            sPort.WriteLine("X");
            sPort.ReadTo(">");

            sPort.WriteLine("D");
            sPort.ReadTo("CAL");
            // The port is closed and open() is called. DiscardInBuffer afterwards throws unless
            // sPort is open again by then.
            sPort.Close();
            open();
            sPort.DiscardInBuffer();
        }

        private async System.Threading.Tasks.Task setClock(System.IO.Ports.SerialPort sPort)
        {
            // The time is read once, so all five fields come from the same moment. For example,
            // 09:05 on day 7 of month 3 gives "05", "09", "07", "03", then the two-digit year. The
            // invariant culture keeps the ':' a colon, whatever the user's time separator.
            string[] clk = System.DateTime.Now.ToString("mm:HH:dd:MM:yy", System.Globalization.CultureInfo.InvariantCulture).Split(':');

            // Opens the real-time clock menu, then sets the fields in the order minute, hour, day,
            // month and year to match the indices of clk. Each field waits for ">" before the next
            // is sent.
            sPort.WriteLine("CAL RTC");
            sPort.ReadTo(">");

            sPort.WriteLine("MINUTE " + clk[0]);
            sPort.ReadTo(">");
            sPort.WriteLine("HOUR " + clk[1]);
            sPort.ReadTo(">");
            sPort.WriteLine("DAY " + clk[2]);
            sPort.ReadTo(">");
            sPort.WriteLine("MONTH " + clk[3]);
            sPort.ReadTo(">");
            sPort.WriteLine("YEAR " + clk[4]);
            sPort.ReadTo(">");
        }

        private async System.Threading.Tasks.Task clearNVRAM(System.IO.Ports.SerialPort sPort)
        {
            // Asks for NVRAM deletion, waits for the DEL "n" confirmation prompt and answers Y.
            sPort.WriteLine("CAL NVR");
            sPort.ReadTo("DEL \"n\": ");

            sPort.WriteLine("Y");
            sPort.ReadTo(">");

            // RESET prints a question, and ReadTo("Y") stops at the first "Y" in it before the
            // confirming "Y" is written.
            sPort.WriteLine("RESET");
            sPort.ReadTo("Y");

            sPort.Write("Y" + System.Environment.NewLine);
            // Pauses for 3000 through function.wait after the reset is confirmed.
            function.wait(3000);
        }

        private async System.Threading.Tasks.Task clearCAL(System.IO.Ports.SerialPort sPort)
        {
            // Same confirmation sequence as clearNVRAM, except NVRINIT is sent instead of RESET.
            sPort.WriteLine("CAL NVR");
            sPort.ReadTo("DEL \"n\": ");
            sPort.WriteLine("Y");
            sPort.ReadTo(">");
            sPort.WriteLine("NVRINIT");
            sPort.ReadTo("Y");

            sPort.Write("Y" + System.Environment.NewLine);
            function.wait(3000);

            // After the pause, waits for the "CMD: " prompt and then re-enters the calibration
            // menu with "CAL".
            sPort.ReadTo("CMD: ");
            sPort.WriteLine("CAL");
        }

        private async System.Threading.Tasks.Task calOffset(System.IO.Ports.SerialPort sPort, int sensor, string value)
        {
            // Only sensors 1 to 4 send a menu command. With any other number, nothing is sent and
            // ReadTo waits on whatever the port delivers next.
            switch (sensor)
            {
                case 1:
                    sPort.WriteLine("CAL SENSOR1");
                    break;
                case 2:
                    sPort.WriteLine("CAL SENSOR2");
                    break;
                case 3:
                    sPort.WriteLine("CAL SENSOR3");
                    break;
                case 4:
                    sPort.WriteLine("CAL SENSOR4");
                    break;
            }
            sPort.ReadTo(">");
            // The value string is sent unchanged after "OFFSET ". After "CMD:", sending "CAL"
            // returns to the calibration menu for the next call.
            sPort.WriteLine("OFFSET " + value);
            sPort.ReadTo("CMD:");
            sPort.WriteLine("CAL");
        }

        private async System.Threading.Tasks.Task calSpan(System.IO.Ports.SerialPort sPort, int sensor, string value)
        {
            // Selects the sensor menu the same way calOffset does, but sends a SPAN command
            // instead of OFFSET.
            switch (sensor)
            {
                case 1:
                    sPort.WriteLine("CAL SENSOR1");
                    break;
                case 2:
                    sPort.WriteLine("CAL SENSOR2");
                    break;
                case 3:
                    sPort.WriteLine("CAL SENSOR3");
                    break;
                case 4:
                    sPort.WriteLine("CAL SENSOR4");
                    break;
            }
            sPort.ReadTo(">");
            sPort.WriteLine("SPAN " + value);
            sPort.ReadTo("CMD:");
            sPort.WriteLine("CAL");
        }

        private async System.Threading.Tasks.Task calAnalog(System.IO.Ports.SerialPort sPort, int sensor, string value)
        {
            // Channels 1 to 4 map to the AI1 to AI4 menus, and the value is then sent as a SPAN
            // command.
            switch (sensor)
            {
                case 1:
                    sPort.WriteLine("CAL AI1");
                    break;
                case 2:
                    sPort.WriteLine("CAL AI2");
                    break;
                case 3:
                    sPort.WriteLine("CAL AI3");
                    break;
                case 4:
                    sPort.WriteLine("CAL AI4");
                    break;
            }
            sPort.ReadTo(">");
            sPort.WriteLine("SPAN " + value);
            sPort.ReadTo("CMD:");
            sPort.WriteLine("CAL");
        }

        private async System.Threading.Tasks.Task calCO2(System.IO.Ports.SerialPort sPort)
        {
            // Starts the CO2 calibration, waits for ">" and sends "CAL" to go back to the
            // calibration menu.
            sPort.WriteLine("CAL CO2");
            sPort.ReadTo(">");
            sPort.WriteLine("CAL");
        }

        private async System.Threading.Tasks.Task wipeNVRAM(System.IO.Ports.SerialPort sPort)
        {
            // The full wipe has two confirmation rounds: one for the "NVR ALL DEL" prompt, then
            // one each for "wipe" and "NVRINIT".
            sPort.WriteLine("NVR ALL DEL");
            sPort.ReadTo("DEL \"n\": ");

            sPort.WriteLine("Y");
            sPort.ReadTo(">");

            // "wipe" asks a question ending in "?: ", which is answered "y". ReadTo("y") reads
            // through the next lowercase "y" before the uppercase "Y" is sent.
            sPort.WriteLine("wipe");
            sPort.ReadTo("?: ");
            sPort.WriteLine("y");

            sPort.ReadTo("y");
            sPort.WriteLine("Y");

            // Waits for "-EN" in the output, then runs NVRINIT with the same "y" and "Y" answers.
            sPort.ReadTo("-EN");
            sPort.WriteLine("NVRINIT");
            sPort.ReadTo("?: ");
            sPort.WriteLine("y");

            sPort.ReadTo("y");
            sPort.WriteLine("Y");

            // Pauses for 3000, then drops whatever the device printed during initialisation.
            function.wait(3000);
            sPort.DiscardInBuffer();
        }

        private async System.Threading.Tasks.Task commissionBoard(System.IO.Ports.SerialPort sPort, int bus, int id)
        {
            // For example, bus 2 and id 5 send "NVR BUS RELAYS ADR COMMUNICATION COM2 ADDRESS 5".
            // After ">", the device is reset and the reset is confirmed.
            sPort.WriteLine("NVR BUS RELAYS ADR COMMUNICATION COM" + bus + " ADDRESS " + id);
            sPort.ReadTo(">");
            sPort.WriteLine("RESET");
            sPort.ReadTo("Y");
            // The confirmation is sent with WriteLine, so it ends with the port's NewLine rather
            // than Environment.NewLine.
            sPort.WriteLine("Y");
        }

        private async System.Threading.Tasks.Task pumpPWM(System.IO.Ports.SerialPort sPort, int direction, int motor, int duration, int pwm)
        {
            string adc;
            // Direction 1 gives "a", 2 gives "d", 3 gives "c", and any other value falls back to
            // "a".
            switch (direction)
            {
                case 1:
                    adc = "a";
                    break;
                case 2:
                    adc = "d";
                    break;
                case 3:
                    adc = "c";
                    break;
                default:
                    adc = "a";
                    break;
            }
            // For example, direction 2, motor 3, duration 10 and pwm 50 send "d3 P10 W50". The
            // call returns once "]" is read.
            sPort.WriteLine(adc + motor + " P" + duration + " W" + pwm);
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task pumpCont(System.IO.Ports.SerialPort sPort, int direction, int motor)
        {
            string adc;
            switch (direction)
            {
                case 1:
                    adc = "a";
                    break;
                case 2:
                    adc = "d";
                    break;
                case 3:
                    adc = "c";
                    break;
                default:
                    adc = "a";
                    break;
            }
            // Same direction letters as pumpPWM, with no timing fields. For example, direction 3
            // and motor 1 send "c1".
            sPort.WriteLine(adc + motor);
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task pumpStop(System.IO.Ports.SerialPort sPort)
        {
            // Sends "j" and waits for "]".
            sPort.WriteLine("j");
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task relayCmd(System.IO.Ports.SerialPort sPort, int relay, int onTime, int offTime)
        {
            // For example, relay 2 with onTime 5 and offTime 10 sends "r2 ON 5 OFF 10". After "[",
            // "x" is sent.
            sPort.WriteLine("r" + relay + " ON " + onTime + " OFF " + offTime);
            sPort.ReadTo("[");
            sPort.WriteLine("x");
        }

        private async System.Threading.Tasks.Task relayPWM(System.IO.Ports.SerialPort sPort, int relayNumber, int pwm)
        {
            // For example, relayNumber 1 and pwm 40 send "s1 OPEN PWM 40", followed by "x" once
            // "[" arrives.
            sPort.WriteLine("s" + relayNumber + " OPEN PWM " + pwm);
            sPort.ReadTo("[");
            sPort.WriteLine("x");
        }

        private async System.Threading.Tasks.Task relaySettings(System.IO.Ports.SerialPort sPort)
        {
            // Sends "q" and returns once "[" is read.
            sPort.WriteLine("q");
            sPort.ReadTo("[");
        }

        private async System.Threading.Tasks.Task resumeAutoAdj(System.IO.Ports.SerialPort sPort)
        {
            // Sends "k" and returns once "]" is read.
            sPort.WriteLine("k");
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task relayTime(System.IO.Ports.SerialPort sPort, int relayNum, int onOff, int time)
        {
            string onOff2;
            // An onOff of 0 gives "off", and any other value gives "on".
            if (onOff == 0)
            {
                onOff2 = "off";
            }
            else
            {
                onOff2 = "on";
            }

            // For example, relay 3, onOff 1 and time 20 send "r3 on 20". The words are lowercase
            // here, unlike relayCmd's "ON" and "OFF".
            sPort.WriteLine("r" + relayNum + " " + onOff2 + " " + time);
            sPort.ReadTo("[");
            sPort.WriteLine("x");
        }

        private async System.Threading.Tasks.Task functionTimeout(System.IO.Ports.SerialPort sPort, int time)
        {
            // The time follows "fi" with no space, so 30 sends "fi30".
            sPort.WriteLine("fi" + time);
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task mx1AllInOne(System.IO.Ports.SerialPort sPort, int fwRev, int time)
        {
            // For firmware revision 104 or higher, "f z<time>z" is sent first, for example "f
            // z60z" for time 60. No reply is read for it before "mx1m" is sent.
            if (fwRev >= 104)
            {
                sPort.WriteLine("f z" + time + "z");
            }
            sPort.WriteLine("mx1m");
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task mx1SetTravelTime(System.IO.Ports.SerialPort sPort, int time)
        {
            // For example, time 45 sends "mx1t 45", then the call waits for "]".
            sPort.WriteLine("mx1t " + time);
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task mx1SetPercent(System.IO.Ports.SerialPort sPort, int percent)
        {
            // The percent goes after "mx1p " unchanged, and "]" ends the wait.
            sPort.WriteLine("mx1p " + percent);
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task mx1Move(System.IO.Ports.SerialPort sPort, int percent)
        {
            // Sends "mx1m " with the target percent, for example "mx1m 75", and waits for "]".
            sPort.WriteLine("mx1m " + percent);
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task mx1GetPos(System.IO.Ports.SerialPort sPort)
        {
            // Sends "mx1d" and returns once "]" is read.
            sPort.WriteLine("mx1d");
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task pumpSettings(System.IO.Ports.SerialPort sPort)
        {
            // Sends "l" and returns once "]" is read.
            sPort.WriteLine("l");
            sPort.ReadTo("]");
        }

        private async System.Threading.Tasks.Task getLifespan(System.IO.Ports.SerialPort sPort)
        {
            // After "pl", each ReadTo("\n") takes one line. The first two lines are skipped, and
            // the third is split on spaces into battery.
            sPort.WriteLine("pl");

            sPort.ReadTo("\n");
            sPort.ReadTo("\n");

            string[] battery = sPort.ReadTo("\n").Split(' ');

            sPort.ReadTo("\n");
            sPort.ReadTo("\n");

            // Two more lines are skipped, and the sixth line is split on spaces into flash.
            string[] flash = sPort.ReadTo("\n").Split(' ');
        }

        private async System.Threading.Tasks.Task analogVoltage(System.IO.Ports.SerialPort sPort, int channel, int voltage)
        {
            string temp;
            // Channels 1 to 4 give "A" to "D", and any other channel gives "AV". For example,
            // channel 2 and voltage 5 send "gB5".
            switch (channel)
            {
                case 1:
                    temp = "A";
                    break;
                case 2:
                    temp = "B";
                    break;
                case 3:
                    temp = "C";
                    break;
                case 4:
                    temp = "D";
                    break;
                default:
                    temp = "AV";
                    break;
            }
            // No reply is read here, so any response stays in the input buffer for the next read.
            sPort.WriteLine("g" + temp + voltage);
        }

        private async System.Threading.Tasks.Task setMiniMaster(System.IO.Ports.SerialPort sPort)
        {
            // Sets COM0 as mini master, waits for "[" and sends "x". RESET is sent right after
            // "x", without waiting for a reply to it.
            sPort.WriteLine("NVR BUS RELAYS ADR COMMUNICATION COM0 MMASTER Y");
            sPort.ReadTo("[");
            sPort.WriteLine("x");
            sPort.WriteLine("RESET");
            sPort.ReadTo("Y");
            sPort.Write("Y" + System.Environment.NewLine);
        }

        // ----------- SUPPORT FUNCTIONS ---------------------------       

        private async System.Threading.Tasks.Task writeIntervals(string[] intervals)
        {
            // Distinct keeps the first copy of each string, so repeated entries in intervals are
            // added once. Items already in cmbInterval are not checked.
            foreach (String item in intervals.Distinct())
            {
                cmbInterval.Items.Add(item);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // logTick counts timer ticks, and logging runs when it reaches ten times the chosen
            // interval. For example, "5" gives 50 ticks.
            logTick++;
            // Convert.ToInt16 throws on empty or non-numeric text, and this line is outside the
            // try.
            if (logTick >= Convert.ToInt16(cmbInterval.Text) * 10)
            {
                // Exceptions thrown by these calls are ignored, and the counter is reset either
                // way.
                try
                {
                    function.setTime();
                    readSensorsLogAsync(sPort);
                }
                catch { }
                logTick = 0;
            }
        }

        //  ---------- MENU ITEMS -----------

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void installDriversToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The installer is started from the application's startup folder, but only after OK is
            // chosen.
            DialogResult result = MessageBox.Show("Install COM Port Drivers for the Norrorex Updater Tool?", "Install Drivers", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                try
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\ComDriver.exe");
                }
                catch
                {
                    // Any failure to start the installer ends up here.
                    MessageBox.Show("Error launching the COM driver installer.", "Error");
                }
            }
        }

        private void openInstructionsPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The PDF is expected in the startup folder and is opened only after OK is chosen.
            DialogResult result = MessageBox.Show("Open the Instructions PDF file?" + Environment.NewLine + Environment.NewLine + "Adobe Acrobat Reader or other PDF Viewer is required to open the instructions.", "Open File", MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                try
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\IM_LX1.pdf");
                }
                catch
                {
                    MessageBox.Show("Error opening the instructions file.", "Error");
                }
            }
        }

        private void rtbConsoleOutput_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of port selection runs serialInit again.
            serialInit();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // e.Argument must be a ThreadInfo. Only the "download" method does work, and its
            // result is passed to RunWorkerCompleted.
            ThreadInfo info = (ThreadInfo)e.Argument;
            switch (info.method)
            {
                case "download":
                    e.Result = downloadData(info);
                    break;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result throws when DoWork itself threw, so that error is shown instead.
            if (e.Error != null)
            {
                AppendTextBox("Error occured.\n");
                return;
            }
            // Result is set only for "download"; for any other method it stays null.
            ThreadInfo info = (ThreadInfo)e.Result;
            if (info == null)
                return;
            switch (info.method)
            {
                case "download":
                    // The ThreadInfo returned by downloadData carries the data that is saved here.
                    function.saveDataLog(info.data);
                    break;
            }
        }

        private void detectDeviceType()
        {
            try
            {
                // readStatusAsync is expected to fill status. The second parsed field is taken as
                // the device type.
                readStatusAsync(sPort);
                string[] split = function.Parse(status);
                // The list is cleared and refilled with the group of the reported type. A type not
                // listed in any case leaves the list empty, while cmbType.Text still shows it.
                cmbType.Items.Clear();
                cmbType.Enabled = true;

                btnType.Enabled = true;

                cmbType.Text = split[1];
                // For example, "SXC+" fills the list with SXC, SXW, SXE, SXC+ and SXCR. The items
                // added for a group do not always include every type in its case labels.
                switch (split[1])
                {
                    case "SXH":
                    case "SXH-ORP":
                    case "SXH-DO":
                    case "PHX":
                    case "PHX+ORP":
                    case "PHX+DO":
                    case "SXO":
                    case "SXHF":
                    case "SXHF-ORP":
                        cmbType.Items.Add("SXH");
                        cmbType.Items.Add("SXH-ORP");
                        cmbType.Items.Add("SXH-DO");
                        cmbType.Items.Add("PHX");
                        cmbType.Items.Add("PHX+ORP");
                        cmbType.Items.Add("PHX+DO");
                        cmbType.Items.Add("SXO");
                        cmbType.Items.Add("SXHF");
                        cmbType.Items.Add("SXHF-ORP");
                        break;

                    case "SXC":
                    case "SXC+":
                    case "SXW":
                    case "SXE":
                    case "SXCR":
                        cmbType.Items.Add("SXC");
                        cmbType.Items.Add("SXW");
                        cmbType.Items.Add("SXE");
                        cmbType.Items.Add("SXC+");
                        cmbType.Items.Add("SXCR");
                        break;

                    case "SXG":
                        cmbType.Items.Add("SXG");
                        break;

                    case "AD1":
                    case "AD2":
                    case "AD4":
                    case "AD5":
                    case "AD6":
                    case "AD7":
                    case "AD8":
                        cmbType.Items.Add("AD1");
                        cmbType.Items.Add("AD2");
                        cmbType.Items.Add("AD4");
                        cmbType.Items.Add("AD5");
                        cmbType.Items.Add("AD6");
                        break;

                    case "RX4":
                        cmbType.Items.Add("RX4");
                        break;

                    case "RD8":
                        cmbType.Items.Add("RD8");
                        break;

                    case "GXH":
                    case "GXH+ORP":
                    case "GXH+DO":
                    case "GXH++":
                    case "GXHF":
                    case "GXHF+ORP":
                    case "GXHF+DO":
                    case "GXHF++":
                        cmbType.Items.Add("GXH");
                        cmbType.Items.Add("GXH+ORP");
                        cmbType.Items.Add("GXH+DO");
                        cmbType.Items.Add("GXH++");
                        break;

                    case "MOX":
                    case "MOX+PH":
                    case "MOX+PHEC":
                        cmbType.Items.Add("MOX");
                        cmbType.Items.Add("MOX+PH");
                        cmbType.Items.Add("MOX+PHEC");
                        break;

                    case "DX12":
                    case "VX12":
                    case "VX8":
                        cmbType.Items.Add("VX12");
                        cmbType.Items.Add("VX8");
                        break;

                    case "DXIO":
                    case "DXI8":
                    case "DXO8":
                    case "DXR6":
                    case "RD1":
                    case "RD2":
                        cmbType.Items.Add("DXIO");
                        cmbType.Items.Add("DXI8");
                        cmbType.Items.Add("DXO8");
                        cmbType.Items.Add("DXR6");
                        cmbType.Items.Add("RD1");
                        cmbType.Items.Add("RD2");
                        break;

                    case "SXLV10":
                    case "SXLV30":
                        cmbType.Items.Add("SXLV10");
                        cmbType.Items.Add("SXLV30");
                        break;
                }
            }
            catch
            {
                // Any exception here, such as split having fewer than two entries, shows this
                // message.
                MessageBox.Show("Error detecting device type.", "Error", MessageBoxButtons.OK);
            }
        }

        private void resetCalTab()
        {
            // Disables all four sensor groups, clears their offset and span boxes, restores the
            // default titles and re-enables the span buttons.
            grpSensorCal1.Enabled = false;
            grpSensorCal2.Enabled = false;
            grpSensorCal3.Enabled = false;
            grpSensorCal4.Enabled = false;
            tbOffset1.Text = "";
            tbOffset2.Text = "";
            tbOffset3.Text = "";
            tbOffset4.Text = "";
            tbSpan1.Text = "";
            tbSpan2.Text = "";
            tbSpan3.Text = "";
            tbSpan4.Text = "";
            grpSensorCal1.Text = "Sensor 1";
            grpSensorCal2.Text = "Sensor 2";
            grpSensorCal3.Text = "Sensor 3";
            grpSensorCal4.Text = "Sensor 4";
            value1SpanBtn.Enabled = true;
            value2SpanBtn.Enabled = true;
            value3SpanBtn.Enabled = true;
            value4SpanBtn.Enabled = true;
        }
    }
}
