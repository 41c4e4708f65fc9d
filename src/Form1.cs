/*
 * Drives a Windows Forms tool that finds USB serial adapters through WMI, builds a SerialPort from
 * the chosen port and line settings, and flashes firmware by running Lpc21isp.exe on a worker
 * thread. The constructor fills the combo boxes, scans for adapters and loads the remembered
 * firmware folder before calling serialInit, which reads those boxes. The flasher's standard
 * output is copied one character at a time into rtbConsoleOutput through AppendTextBox, which
 * moves each character onto the UI thread. The download and serial-number helpers call GrowNET
 * with the shared sPort, busNum and devAddress and return their text in the ThreadInfo they were
 * given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;
using System.Management;

namespace WelvoRix
{
    public partial class Form1 : Form
    {
         #region Initialization
        /// <summary>
        /// 0xA001 is the bit-reversed form of the 0x8005 polynomial used by the Modbus CRC-16.
        /// </summary>
        const UInt16 crcPolynomial = 0xa001;
        Functions function = new Functions();
        GrowNET gNET = new GrowNET();
        LPC21ISP lpc;
        /// <summary>
        /// Folder the firmware dialog opens in. It starts as the program folder and is replaced by
        /// the first line of the config file when that file exists.
        /// </summary>
        string directoryPath = Application.StartupPath;
        /// <summary>
        /// Config file under the roaming application-data folder. It holds one line: the last
        /// folder a firmware file was picked from.
        /// </summary>
        string CFGpath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Norrorex\\SyraNia.txt";

        public Form1()
        {
            
            InitializeComponent();

            setupComboBoxes();

            // Keeping the selection shown while the box is unfocused lets appended text scroll
            // into view without focus.
            rtbConsoleOutput.HideSelection = false;

            findUSB(false);

            cmbFET.SelectedIndex = 0;
            cmbVoltageOutput.SelectedIndex = 0;
            loadConfig();

            cmbBaud.SelectedIndex = 0;
            cmbDataBits.SelectedIndex = 0;
            cmbParity.SelectedIndex = 0;
            cmbStopBits.SelectedIndex = 1;

            // This initialization must go last as it will trigger events that need controls already initialized
            serialInit();
        }

        /// <summary>
        /// Asks WMI for every Plug and Play entity whose name starts with "USB Serial Port (COM".
        /// Each match's Name, PNPDeviceID and Description are wrapped in a USBDeviceInfo, and the
        /// list is empty when nothing matches.
        /// </summary>
        private static List<USBDeviceInfo> GetUSBDevices()
		{
			List<USBDeviceInfo> devices = new List<USBDeviceInfo>();

			ManagementObjectCollection collection;
			using (var searcher = new ManagementObjectSearcher(@"SELECT * FROM Win32_PnPEntity where Name Like ""USB Serial Port (COM%"""))
				collection = searcher.Get();      

			foreach (var device in collection)
			{
				devices.Add(new USBDeviceInfo(
				(string)device.GetPropertyValue("Name"), 
				(string)device.GetPropertyValue("PNPDeviceID"),
				(string)device.GetPropertyValue("Description")
				));
			}
			// The using block disposes only the searcher. The collection it returned stays
			// readable until it is disposed here, after the loop.
			collection.Dispose();
			return devices;
		}
        //Load 
        void loadConfig(){
            if (System.IO.File.Exists(CFGpath))
            {
                StreamReader txtFile = new StreamReader(CFGpath);
                try
                {
                    // Only the first line is read. If reading throws, the stream is still closed
                    // and directoryPath keeps its previous value.
                    directoryPath = txtFile.ReadLine();
                    txtFile.Close();
                    txtFile.Dispose();
                }
                catch
                {
                    txtFile.Close();
                    txtFile.Dispose();
                }
            }
        }
        //Save Configuration
        void saveConfig()
        {
            // StreamWriter does not create the folder, so when the Norrorex folder is missing, or
            // the write fails for any other reason, the error is ignored and the folder is not
            // remembered.
            try
            {
                StreamWriter txtFile = new StreamWriter(CFGpath);

                txtFile.WriteLine(directoryPath);

                txtFile.Close();
                txtFile.Dispose();
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Serial functions

        //Create and Initialize Serial Port
        SerialPort sPort;
        string[] ports;
        int baudRate = 115200;
        byte busNum = 0x00;
        /// <summary>
        /// The default target is bus 0, address 0xFE (254), the same value as the extra "254" entry
        /// that setupComboBoxes puts last in cmbConnectAddress.
        /// </summary>
        byte devAddress = 0xfe;
        int logTick = 0;
        string logData;
        string status;
        bool isBarcode = false; //check if scanner is used to enter data 
        string kb_; //keeps track of keyboard input for barcode

        int delayTimeModbus = 100;//timeout for modbus

        /// <summary>
        /// Maps the four line-setting combo boxes to SerialPort parameters. Unlisted indexes fall
        /// back to 115200 baud, 8 data bits, even parity and one stop bit. For example, baud index
        /// 3, data index 1, parity index 2 and stop index 2 give 9600, 7, None and Two.
        /// </summary>
        void serialInit()
        {
            int dataBits = 8;
            Parity parity = Parity.Even;
            StopBits stopBits = StopBits.One;
            baudRate = 115200;

            int selectedBaud = cmbBaud.SelectedIndex;
            switch (selectedBaud)
            {
                case 0: baudRate = 115200;
                    break;
                case 1: baudRate = 38400;
                    break;
                case 2: baudRate = 19200;
                    break;
                case 3: baudRate = 9600;
                    break;
                default:
                    baudRate = 115200;
                    break;
            }

            int selectedData = cmbDataBits.SelectedIndex;
            // Any index other than 1 keeps 8 data bits.
            if (selectedData == 1) //7 set dataBits
            {
                dataBits = 7;
            }

            int selectedParity = cmbParity.SelectedIndex;
            switch (selectedParity)
            {
                case 0:
                    parity = Parity.Even;
                    break;
                case 1:
                    parity = Parity.Odd;
                    break;
                case 2:
                    parity = Parity.None;
                    break;
                default: break;
            }
            int selectedStopBits = cmbStopBits.SelectedIndex;
            switch (selectedStopBits)
            {
                // SerialPort refuses StopBits.None, so the "0" entry keeps one stop bit.
                case 0:
                case 1:
                    stopBits = StopBits.One;
                    break;
                case 2:
                    stopBits = StopBits.Two;
                    break;
                default: break;
            }

            // With no port name, the previous sPort (or null) is kept, so open() depends on a port
            // name having been present at the last call.
            if (cbSerialPort.Text.Length > 0)
            {
                sPort = new SerialPort(cbSerialPort.Text, baudRate, parity, dataBits, stopBits);
            }
        }
        void open()
        {
            sPort.Open();
        }

        /// <summary>
        /// Rebuilds the port list from GetUSBDevices. Unless showAll is set, only adapters whose
        /// device ID starts with one fixed vendor and product prefix are kept.
        /// </summary>
        void findUSB(bool showAll)
        {
            cbSerialPort.Items.Clear();

            List<USBDeviceInfo> usbDevices = GetUSBDevices();
            int i = 0;
            try
            {
                ports = new string[usbDevices.Count];
                string truncatedDevice;

                foreach (var usbDevice in usbDevices)
                {
                   
                    // The compared ID is exactly 25 characters long, so cutting to 25 removes the
                    // "+serial" suffix that follows it; shorter or null IDs pass through
                    // unchanged.
                    truncatedDevice = Truncate(usbDevice.PnpDeviceID, 25);
                    // For a match, the port name is split on both parentheses and element 1 is
                    // taken, the text inside the first pair, so "USB Serial Port (COM3)" gives
                    // "COM3".
                    if (truncatedDevice == "FTDIBUS\\VID_0403+PID_6015" || showAll)
                    {
                        //USB String: 2/USB\VID_0403+PID_6015+BG00A9ZLA
                        ports[i] = usbDevice.DeviceID.Split('(', ')')[1];
                        cbSerialPort.Items.Add(ports[i]);
                    }
                    // i counts every listed device, matched or not. So ports is indexed by device
                    // position, and the test below is on the total found.
                    i++;
                }
                // With no entries in the box, this assignment throws and the catch shows the
                // not-detected message.
                cbSerialPort.SelectedIndex = 0;

                // The box is enabled and the port rebuilt only when more than one device was
                // listed.
                if (i > 1)
                {
                    cbSerialPort.Enabled = true;
                    serialInit();
                }
               
            }
            catch
            {
                MessageBox.Show("Unable to detect USB SyraNia. Please ensure device is connected and drivers have installed properly.", "Device not Detected");
            }
        }

        private string Truncate(string value, int maxLength)
        {
            if (!string.IsNullOrEmpty(value) && value.Length > maxLength)
            {
                return value.Substring(0, maxLength);
            }
            return value;
        }

        /// <summary>
        /// Lists every port name the OS reports, with no USB filtering. The port box and Start
        /// button are enabled only when at least one port exists.
        /// </summary>
        void findPorts()
        {
            cbSerialPort.Items.Clear();
            cbSerialPort.Items.AddRange(SerialPort.GetPortNames());


            if (cbSerialPort.Items.Count > 0)
            {
                cbSerialPort.SelectedIndex = 0;
                cbSerialPort.Enabled = true;
                btnStart.Enabled = true;
            }
            else
            {
                cbSerialPort.Enabled = false;
                btnStart.Enabled = false;
            }

        }
        #endregion

        void setupComboBoxes()
        {
            // Both address boxes get 0 to 249. Only cmbConnectAddress also gets 254, so it holds
            // 251 entries.
            for (int i = 0; i < 250; i++)
            {
                cmbDeviceAddress.Items.Add(i.ToString());
                cmbConnectAddress.Items.Add(i.ToString());
            }
            cmbConnectAddress.Items.Add(Convert.ToString(254));

            cmbDeviceAddress.SelectedIndex = 0;
            // cmbDeviceAddress has 250 items, so this selects index 250, the trailing "254" entry.
            cmbConnectAddress.SelectedIndex = cmbDeviceAddress.Items.Count;
            cmbBusNumber.SelectedIndex = 0;
            cmbDeviceBus.SelectedIndex = 0;

            cmbBaud.SelectedIndex = 0;
            cmbStopBits.SelectedIndex = 1;
            cmbDataBits.SelectedIndex = 0;
            cmbParity.SelectedIndex = 0;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            radStop.Checked = true;
            chkHeartbeat.Checked = false;
            rtbConsoleOutput.Focus();
            startProgram();
        }

        //START LPC21ISP
        void startProgram()
        {
            string comport = cbSerialPort.Text;
            // The \\.\ device-namespace prefix lets Windows open ports numbered above COM9; for
            // example, COM12 becomes \\.\COM12.
            comport = @"\\.\" + comport;
            lpc = new LPC21ISP();
            lpc.Comport = comport;
            lpc.Baudrate = 115200;
            lpc.Oscillator = 12000;
            lpc.Path = tbFwPath.Text;
            lpc.output = rtbConsoleOutput;
            rtbConsoleOutput.Text = "";
            // The flasher runs on its own thread so the form keeps handling messages while
            // AppendTextBox invokes back onto it.
            Thread t = new Thread(new ThreadStart(RunLPC21ISP));

            t.Start();
        }

        void RunLPC21ISP()
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = Application.StartupPath + "\\Lpc21isp.exe";
            // With wipe checked and port COM3, this builds: -bin -wipe -control -controlswap
            // -verify "path" \\.\COM3 115200 12000. When unchecked, an empty slot is left between
            // -bin and -control.
            startInfo.Arguments = "-bin " + (wipeFlashCKBX.Checked ? "-wipe" : "") + " -control -controlswap -verify \"" + lpc.Path + "\" " + lpc.Comport + " " + lpc.Baudrate + " " + lpc.Oscillator;
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.CreateNoWindow = true;
            process.StartInfo = startInfo;
            process.Start();

            // Reading one character at a time shows output as soon as the tool writes it, not only
            // after each newline. The loop ends when the tool closes its output.
            while (!process.StandardOutput.EndOfStream)
            {
                char c = (char)process.StandardOutput.Read();
                AppendTextBox(c);
            }
            process.WaitForExit();
            process.Close();
        }

        private void btnFwSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = directoryPath;
            ofd.Filter = "Binaries |*.bin|All files |*.*";
            ofd.FilterIndex = 0;
            ofd.RestoreDirectory = false;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbFwPath.Text = ofd.FileName;
                string selectedPath = Path.GetDirectoryName(tbFwPath.Text);
                // The config file is rewritten only when the chosen file's folder differs from the
                // remembered one.
                if (selectedPath != directoryPath)
                {
                    directoryPath = selectedPath;
                    saveConfig();
                }
            }
        }

        #region Console Output

        public void AppendTextBox(string str)
        {
            foreach (char c in str)
                AppendTextBox(c);
        }
        public void AppendTextBox(char[] ca)
        {
            foreach (char c in ca)
                AppendTextBox(c);
        }
        /// <summary>
        /// Off the UI thread, Invoke runs this same overload on the UI thread and blocks until the
        /// character is appended. If the form was disposed meanwhile, the character is dropped and
        /// the exception message goes to the console.
        /// </summary>
        public void AppendTextBox(char c)
        {

            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new Action<char>(AppendTextBox), new object[] { c });
                    return;
                }
                catch(ObjectDisposedException ex)
                {
                    Console.WriteLine(ex.Message);
                    return;
                }
            }
            rtbConsoleOutput.AppendText(Convert.ToString(c));
        }

        #endregion

        #region Serial Functions

        /// <summary>
        /// Reads the device status first and passes its second parsed field to readLog as the
        /// device type. The log text is stored in thread.data whether or not the read succeeded,
        /// and failure is detected only by the "No bytes were received." text inside it.
        /// </summary>
        ThreadInfo downloadData(ThreadInfo thread)
        {
            AppendTextBox("Checking type of device...\n");
            string[] type = function.Parse(gNET.readStatus(sPort, busNum, devAddress));
            AppendTextBox("Device = " + type[1] + "\n");
            AppendTextBox("This could take a few minutes...\n");

            string returnData = gNET.readLog(sPort, busNum, devAddress, type[1]);
            thread.data = returnData;

            if (returnData.Contains("No bytes were received.\n"))
            {
                AppendTextBox("Error occured.\n");
            }
            else
            {
                AppendTextBox("Download complete.\n");
            }
            return thread;
        }

        /// <summary>
        /// Reads the serial number over the shared port at busNum and devAddress and returns it
        /// through the same ThreadInfo.
        /// </summary>
        ThreadInfo readSN(ThreadInfo thread)
        {
            string returnData = gNET.readSN(sPort, busNum, devAddress);
            
                thread.data = returnData;
            

            return thread;
        }
        
        #endregion
    }

}
