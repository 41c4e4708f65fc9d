/*
 * Lets the user pick a serial port and push display data to a controller. Download opens the port,
 * sends a one-byte command (purge first, or plain download) and waits for the controller's reply.
 * It then streams three font tables and one start-screen image, taken from a Font object, through
 * sendArray. sendArray frames each array as a two-byte length followed by 255-byte blocks, and
 * each block must be acknowledged through waitForOK. Any exception, a read timeout included, ends
 * in the handler's catch, which re-enables the button and prints "Timeout".
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

namespace WelvoRix
{
    public partial class LCDManager : Form
	{
        public LCDManager()
        {
            InitializeComponent();
            // Fills the list with the ports present at start-up and selects the first. With no
            // ports the selection stays empty, so Download would try to open a port with an empty
            // name.
            comPortDropDown.Items.AddRange(SerialPort.GetPortNames());
            if (comPortDropDown.Items.Count > 0)
                comPortDropDown.SelectedIndex = 0;
        }

        /// <summary>
        /// Blocks for one byte, up to the port's ReadTimeout. A byte other than 6 throws here, and
        /// a timeout throws TimeoutException; both reach the catch in downloadBtn_Click.
        /// </summary>
        private void waitForOK(SerialPort sPort){
            byte b;
            b = (byte)sPort.ReadByte();
            if(b != 6)
                throw new Exception();
        }

        private void sendArray(SerialPort sPort, byte[] arr)
        {
            byte[] len;
            // Sends the length as high byte then low byte. For example, 600 bytes gives 0x02 0x58.
            // Only the low 16 bits of the length are sent.
            len = new byte[] { (byte)((arr.Length >> 8) & 0xFF), (byte)(arr.Length & 0xFF) };
            int i,j;
            Console.WriteLine(arr.Length);
            Console.WriteLine("0x" + len[0].ToString("X2") + len[1].ToString("X2"));
            sPort.Write(len, 0,2);
            // Sends the data in blocks of 255 bytes, one acknowledgment per block. For 600 bytes,
            // i takes the values 0, 255 and 510, and the last block stops after 90 bytes when i +
            // j reaches 600. That makes three block acknowledgments plus the final one.
            for (i = 0; i < arr.Length; i += 255)
            {
                for (j = 0; j < 255; j++)
                {
                    if (i + j == arr.Length)
                        break;
                    sPort.Write(arr, i+j, 1);
                }
                waitForOK(sPort);
            }
            // For an empty array the loop never runs, so after the 0x0000 length only this final
            // acknowledgment is awaited.
            waitForOK(sPort);
        }

        private void downloadBtn_Click(object sender, EventArgs e)
        {
            int i;
            SerialPort sPort = null;
            try{
                outputRTB.Clear();
                downloadBtn.Enabled = false;
                // These line settings must match the controller's, or no reply byte will match. An
                // empty port name throws here and ends in the catch below.
                sPort = new SerialPort(comPortDropDown.Text, 460800, Parity.Even, 8, StopBits.One);
                sPort.ReadTimeout = 10000;
                sPort.Open();
                byte[] state;
                
                if (chkPurge.Checked)
                {
                    state = new byte[] { 0xBA }; // purge command
                    sPort.Write(state, 0, 1);
                    outputRTB.AppendText("Erasing Font Data. Please Wait.\n");
                    // The handler runs on the UI thread and blocks the message loop. Refresh is
                    // therefore called so each dot appears during the fixed 20-second wait.
                    for (i = 0; i < 20; i++)
                    {
                        outputRTB.AppendText(".");
                        outputRTB.Refresh();
                        Thread.Sleep(1000);
                    }
                    outputRTB.AppendText("\nDone\n");
                    outputRTB.Refresh();
                }
                else
                {
                    state = new byte[] { 0xAB }; // data download command
                    sPort.Write(state, 0, 1);
                }

                Font font = new Font();
                int response;
                // The reply is read after either command, so on the purge path it comes only after
                // the 20-second wait. Any value other than 0x55 closes the port and returns
                // without a message, and no reply within 10 seconds throws into the catch.
                response = sPort.ReadByte();
                if (response != 0x55)
                {
                    sPort.Close();
                    downloadBtn.Enabled = true;
                    return;
                }
                
                outputRTB.AppendText("Starting Download\n");
                outputRTB.Refresh();
                sendArray(sPort, font.font1);
                outputRTB.AppendText("Font1 Done\n");
                outputRTB.Refresh();
                sendArray(sPort, font.font2);
                outputRTB.AppendText("Font2 Done\n");
                outputRTB.Refresh();
                sendArray(sPort, font.font3);
                outputRTB.AppendText("Font3 Done\n");
                outputRTB.Refresh();
                // The four logo buttons share groupBox1, so at most one is checked and at most one
                // start-screen image is sent.
                if (radNorrorex.Checked)
                {
                    sendArray(sPort, font.start_screen);
                }
                if (radTelsatix.Checked)
                {
                    sendArray(sPort, font.start_screen_sx);
                }
                if (radAGS.Checked)
                {
                    sendArray(sPort, font.start_screen_ixderen);
                }
                if (radCustom.Checked)
                {
                    sendArray(sPort, font.customImg);
                }
                outputRTB.AppendText("Start Screen Done\n");
                outputRTB.Refresh();

                sPort.Close();
                outputRTB.AppendText("Download Complete\n");
                downloadBtn.Enabled = true;

            }
            catch(Exception except){
                // Every exception is reported as "Timeout", including a failure to open the port
                // or a wrong acknowledgment byte.
                downloadBtn.Enabled = true;
                Console.WriteLine(except.ToString());
                outputRTB.AppendText("Timeout\n");
                if (sPort != null)
                    sPort.Close();
            }
        }

        private void comPortDropDown_Click(object sender, EventArgs e)
        {
            // Rebuilds the list so ports added or removed since start-up appear. Clearing the
            // items also drops the current selection.
            comPortDropDown.Items.Clear();
            comPortDropDown.Items.AddRange(SerialPort.GetPortNames());
        }
	}
}
