/*
 * Handles the main form's controls for a serial-connected device. Most handlers read text, track
 * bar or list values, convert them to numbers and pass them with the shared port sPort to command
 * methods kept elsewhere in the form. sendReadCMD and sendWriteCoilCMD write a request, read a
 * fixed number of reply bytes and echo them in hex to the console box through AppendTextBox.
 * calcCRC puts a two-byte checksum into the end of a frame, and the write helper and the button1
 * test loop both rely on it. The remaining handlers pick files, set the port parameters and
 * dispose the form.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;

namespace WelvoRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// CheckedChanged fires when the button is checked and again when it is unchecked. Checking
        /// it starts the run with the time from MX1fwdTimeTXT, and unchecking it stops the pump.
        /// Text that is not a whole number makes Convert.ToInt32 throw, and the exception is not
        /// caught here.
        /// </summary>
        private void fwdBTN_CheckedChanged(object sender, EventArgs e)
        {

            // With no time entered, the off button is checked and no command is sent.
            if (MX1fwdTimeTXT.Text == "")
            {
                offBTN.Checked = true;
                return;
            }

            if (fwdBTN.Checked == true)
            {
                demandMX1AllInOne(sPort, 1, Convert.ToInt32(MX1fwdTimeTXT.Text));
            }
            else
            {
                PumpStop(sPort);
            }

        }

        private void offBTN_Click(object sender, EventArgs e)
        {
        }



        private void setTravelBTN_Click(object sender, EventArgs e)
        {
            if (setTravelTXT.Text == "")
            {
                return;
            }

            // Convert.ToInt16 takes values from -32768 to 32767. Text outside that range throws
            // OverflowException, and non-numeric text throws FormatException. The same applies to
            // the percent and move handlers below.
            demandMX1TravelTime(sPort, Convert.ToInt16(setTravelTXT.Text));

        }

        private void setPercentBTN_Click(object sender, EventArgs e)
        {
            if (setPercentTXT.Text == "")
            {
                return;
            }

            demandMX1Percent(sPort, Convert.ToInt16(setPercentTXT.Text));

        }

        private void moveMX1BTN_Click(object sender, EventArgs e)
        {
            if (moveMX1TXT.Text == "")
            {
                return;
            }

            demandMX1Move(sPort, Convert.ToInt16(moveMX1TXT.Text));

        }

        private void getPosBTN_Click(object sender, EventArgs e)
        {
            demandMX1Pos(sPort);

        }

        private void getPumpSettingsBTN_Click(object sender, EventArgs e)
        {
            req_pumpSettings(sPort);

        }

        private void clearTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rtbConsoleOutput.Clear();
        }

        private void lifespanBTN_Click(object sender, EventArgs e)
        {
            req_getLifespan(sPort);
           

        }

        /// <summary>
        /// Sends cmd and reads exactly 13 reply bytes. Each ReadByte blocks until a byte arrives or
        /// the port's ReadTimeout passes, and a timeout throws. Bytes are shown without zero
        /// padding, so 0x05 prints as "5".
        /// </summary>
        private void sendReadCMD(SerialPort sPort, byte[] cmd, string num)
        {
            sPort.Write(cmd, 0, cmd.Length);

            AppendTextBox("CMD" + num + ": 0x");

            for (int c = 0; c < 13; c++)
            {
                AppendTextBox(sPort.ReadByte().ToString("X"));
                if (c < 12)
                {
                    AppendTextBox(", 0x");
                }

            }

            AppendTextBox("\n");
        }

        private void lifespanDozerBTN_Click(object sender, EventArgs e)
        {
            req_getLifespan(sPort);
        }

        private void miniMasterBTN_Click(object sender, EventArgs e)
        {
            miniMasterAction(sPort);
        }

        /// <summary>
        /// Sends cmd and reads an 8-byte reply into a 9-byte buffer. It then checks the reply's
        /// checksum, and only after that logs the reply and clears any extra input. A mismatch is
        /// logged and then thrown, which ends the loop in button1_Click.
        /// </summary>
        private void sendWriteCoilCMD(SerialPort sPort, byte[] cmd, string num)
        {
            sPort.Write(cmd, 0, cmd.Length);

            byte[] respCMD = new byte[9];

            int cmdTest;

            for (cmdTest = 0; cmdTest < 9 - 1; cmdTest++)
            {
                respCMD[cmdTest] = (byte)sPort.ReadByte();
            }

            // The received checksum bytes are saved first because calcCRC overwrites the tail of
            // respCMD.
            byte temp1 = respCMD[6];
            byte temp2 = respCMD[7];

            calcCRC(respCMD);

            if (temp1 != respCMD[6] || temp2 != respCMD[7])
            {
                AppendTextBox("BAD CRC\tRespLSB: 0x" + temp1.ToString("X") + ", calcCRC: 0x" +
                    respCMD[6].ToString("X") + ", RespMSB: 0x" + temp2.ToString("X") + ", calcCRC: 0x" +
                    respCMD[7].ToString("X") + "\n");
                throw new System.Exception();
            }


            AppendTextBox("CMD" + num + ": 0x");

            for (cmdTest = 0; cmdTest < 9 - 1; cmdTest++)
            {
                AppendTextBox(respCMD[cmdTest].ToString("X"));
                if (cmdTest < 9 - 2)
                {
                    AppendTextBox(", 0x");
                }

            }

            AppendTextBox("\n");

            // Discards bytes left over after the reply so they are not read as the start of the
            // next reply.
            sPort.DiscardInBuffer();

        }

        /// <summary>
        /// Computes a reflected 16-bit CRC starting at 0xFFFF over every byte except the last two,
        /// using the polynomial in crcPolynomial. The result is stored low byte first in those last
        /// two bytes, and the buffer is changed in place. For a 10-byte frame, bytes 0 to 7 are
        /// covered and the result lands in bytes 8 and 9. The count is held in a Byte, so the
        /// buffer needs 2 to 257 bytes for the full range to be covered.
        /// </summary>
        private UInt16 calcCRC(Byte[] buff)
        {
            UInt16 uCrc = 0xFFFF;
            Byte j = 0;
            Byte len = (Byte)(buff.Length - 2);
            for (int i = 0; i < len; i++)
            {
                uCrc ^= (ushort)buff[i];
                for (j = 0; j < 8; j++)
                {
                    bool lsb = (uCrc & 1) == 1;
                    uCrc >>= 1;
                    if (lsb) uCrc ^= crcPolynomial;
                }
            }
            buff[buff.Length - 2] = (byte)(uCrc);
            buff[buff.Length - 1] = (byte)(uCrc >> 8);
            return uCrc;
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // The test port is its own, so the configured port is left as it is.
            System.IO.Ports.SerialPort sPort = new System.IO.Ports.SerialPort("COM2", 19200, Parity.None, 8, StopBits.Two);
            sPort.ReadTimeout = 100;
            
            sPort.Open();

            // The trailing checksum bytes in these literals are replaced by the calcCRC calls
            // below before anything is sent.
            byte[] cmd3 = new byte[10] { 0x03, 0x0F, 0x00, 0x00, 0x00, 0x08, 0x01, 0x00, 0xBE, 0xD5 };

            byte[] cmd4 = new byte[10] { 0x04, 0x0F, 0x00, 0x00, 0x00, 0x08, 0x01, 0x00, 0xBE, 0xD5 };

            byte[] cmd5 = new byte[8] { 0x05, 0x03, 0x00, 0x01, 0x00, 0x04, 0x14, 0x7E };

            calcCRC(cmd5);

            calcCRC(cmd4);

            calcCRC(cmd3);

            try
            {
                // Runs until an exception ends it. That can be a read timeout after 100 ms with no
                // byte, or a checksum mismatch in sendWriteCoilCMD.
                while (true)
                {
                    sendWriteCoilCMD(sPort, cmd4, "4");

                    // Byte 7 steps through 0x00 to 0xFF and wraps back to 0x00, for example 0xFE
                    // to 0xFF to 0x00. The checksum must then be recomputed, because byte 7 lies
                    // inside the bytes it covers.
                    if (cmd4[7] != 0xFF)
                        cmd4[7]++;
                    else
                        cmd4[7] = 0x00;

                    calcCRC(cmd4);

                    sendWriteCoilCMD(sPort, cmd3, "3");

                    if (cmd3[7] != 0xFF)
                        cmd3[7]++;
                    else
                        cmd3[7] = 0x00;

                    calcCRC(cmd3);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                sPort.Close();
                AppendTextBox("\nDelay: " + delayTimeModbus + " ms\t" + System.DateTime.Now + "\n");
            }
            sPort.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            convertUnitCommand(0);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            convertUnitCommand(1);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            convertUnitCommand(2);
        }

        private void accessoryBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = Application.StartupPath;
            open.Filter = "Configuration Files |*.config|Text Files |*.txt|All files |*.*";
            open.FilterIndex = 0;
            open.RestoreDirectory = true;

            if (open.ShowDialog() == DialogResult.OK)
            {
                accessoryFileTXT.Text = open.FileName;
            }

            open.Dispose();
        }

        private void accessoryLoad_Click(object sender, EventArgs e)
        {
            Accessory file = new Accessory(accessoryFileTXT.Text);
            writeSlaveCommand(file);

        }

        private void intervalBtn_Click(object sender, EventArgs e)
        {
            // The seven strings are passed in this fixed order and are not checked here.
            // writeIntervalsCommand gets them as typed.
            String[] intervals = new String[] { sampleIntervalTxt.Text, apModeIntervalTxt.Text,
                concurrentIntervalTxt.Text, lcdIntervalTxt.Text, slaveIntervalTxt.Text, dataIntervalTxt.Text, backlightTimerTxt.Text };

            writeIntervalsCommand(intervals);
        }

        private void groupBox23_Enter(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {
            // txtBits_TextChanged clears any text that is not a byte, so the text here is either 0
            // to 255 or empty. Empty text makes Convert.ToByte throw.
            AppendTextBox(gNET.relayAll(sPort, busNum, devAddress, Convert.ToByte(txtBits.Text)));
        }

        /// <summary>
        /// Clears the box whenever its text does not parse as a byte from 0 to 255, for example
        /// "300" or "ab".
        /// </summary>
        private void txtBits_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToByte(txtBits.Text);
             
            }

            catch{
                txtBits.Text = "";}
        }

        private void btnCal400_Click(object sender, EventArgs e)
        {
            setCO2zero(sPort);
        }

        private void trkPWM_Scroll(object sender, EventArgs e)
        {
            lblPWM.Text = trkPWM.Value.ToString() + "%";
        }

        private void btnPWM_Click(object sender, EventArgs e)
        {
            // List indexes start at 0, so adding 1 numbers the outputs from 1: the first entry
            // sends 1. With nothing selected, SelectedIndex is -1 and 0 is sent.
            demandRelayPWM(sPort, cmbFET.SelectedIndex + 1, trkPWM.Value);
        }

        private void btnWipe_Click(object sender, EventArgs e)
        {
            WriteMfgMode(sPort);

        }

        private void cmbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The checkbox both shows or hides the parameter panel and is passed to findUSB. Clearing
        /// it also resets the four parameter lists to fixed indexes.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            pnlParameters.Visible = chkShowAll.Checked;

            findUSB(chkShowAll.Checked);

            if (chkShowAll.Checked == false)
            {
                cmbBaud.SelectedIndex = 0;
                cmbStopBits.SelectedIndex = 1;
                cmbDataBits.SelectedIndex = 0;
                cmbParity.SelectedIndex = 0;
            }

        }

        private void cmbBaud_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            findUSB(chkShowAll.Checked);


        }

        private void cmbDataBits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnSetComm_Click(object sender, EventArgs e)
        {
            serialInit();
        }

        private void btnResetDevice_Click(object sender, EventArgs e)
        {
            // CommissionBoard shows the reply, a failure text included, in the window's console.
            try
            {
                CommissionBoard(sPort, 0, 0xFF);
            }
            catch (Exception ex)
            {
                // The exception goes only to standard output, not to the form's console box.
                Console.WriteLine(ex.ToString());
            }

        }

        private void trkVoltage_Scroll(object sender, EventArgs e)
        {
            lblVoltage.Text = trkVoltage.Value.ToString() + " Vdc";
        }

        private void btnSetVoltage_Click(object sender, EventArgs e)
        {
            // The track bar value is multiplied by 1000 before sending, so a setting of 5 sends
            // 5000.
            demandAnalogVoltage(sPort, cmbVoltageOutput.SelectedIndex, trkVoltage.Value * 1000);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, when disposing is
        /// true. The base class handles the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
