/*
 * Event handlers for Form1 that turn button clicks, combo-box selections, trackbar moves and timer
 * ticks into device commands sent over the shared serial port sPort. The target device is
 * addressed by the form fields busNum and devAddress, which the connect combo boxes keep up to
 * date and which btnType_Click passes to gNET.setBoardType. The calibration tab depends on the
 * shared status field: configureCalTab parses it to choose which offset and span boxes are
 * editable. The relay and pump handlers keep no device state of their own; relay button captions
 * are the only record of whether a relay was last switched on or off. getDevicesBTN_Click drives
 * the port directly, opening it, probing every bus and address pair and closing it again, while
 * pausing the heartbeat timer timer2 for the duration.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Management;

using static WelvoRix.Functions;

using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace WelvoRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets up the calibration tab for the connected model by refreshing the status, taking its
        /// second field as a model code, and choosing group captions and which offset and span text
        /// boxes are enabled. Enabled state and captions are only assigned, never reset first, so a
        /// model case that leaves a control out keeps whatever an earlier call gave it.
        /// </summary>
        private void configureCalTab()
        {
            //Read Model Number
            readStatusAsync(sPort);
            // Reads the shared status field, which readStatusAsync is called just before to
            // refresh; a single-element result means there is no model field, so the method
            // returns with the tab unchanged.
            string[] statusStringParsed = function.Parse(status);

            if(statusStringParsed.Length == 1)
                return;

            // Element 1 is the model code; "GXH+" and any unlisted code fall through without
            // touching a control.
            switch (statusStringParsed[1])
            {
                case "SXH":
                    grpSensorCal1.Text = "Temperature °C (x100)";
                    grpSensorCal2.Text = "pH (x100)";
                    grpSensorCal3.Text = "Conductivity uS";
                    grpSensorCal4.Text = "No Sensor";

                    tbOffset1.Enabled = true;
                    tbSpan1.Enabled = true;
                    tbOffset2.Enabled = false;
                    // For the hydro models the channel 2 offset box is locked and pre-filled with
                    // "700", and channel 3 is locked at "0", so value2OffsetBtn and
                    // value3OffsetBtn can only send those fixed texts while the spans stay
                    // editable.
                    tbOffset2.Text = "700";
                    tbSpan2.Enabled = true;
                    tbOffset3.Enabled = false;
                    tbOffset3.Text = "0";
                    tbSpan3.Enabled = true;
                    tbOffset4.Enabled = false;
                    tbSpan4.Enabled = false;
                    tbOffset5.Enabled = false;
                    tbSpan5.Enabled = false;
                    break;
                case "SXH-ORP":
                    grpSensorCal1.Text = "Temperature °C (x100)";
                    grpSensorCal2.Text = "pH (x100)";
                    grpSensorCal3.Text = "Conductivity uS";
                    // Same layout as SXH except channel 4 is given an ORP caption and its offset
                    // and span boxes are enabled.
                    grpSensorCal4.Text = "ORP mV";

                    tbOffset1.Enabled = true;
                    tbSpan1.Enabled = true;
                    tbOffset2.Enabled = false;
                    tbOffset2.Text = "700";
                    tbSpan2.Enabled = true;
                    tbOffset3.Enabled = false;
                    tbOffset3.Text = "0";
                    tbSpan3.Enabled = true;
                    tbOffset4.Enabled = true;
                    tbSpan4.Enabled = true;
                    tbOffset5.Enabled = false;
                    tbSpan5.Enabled = false;
                    break;
                case "SXH-DO":
                    grpSensorCal1.Text = "Temperature °C (x100)";
                    grpSensorCal2.Text = "pH (x100)";
                    grpSensorCal3.Text = "Conductivity uS";
                    // Identical enablement to SXH-ORP; only the channel 4 caption differs.
                    grpSensorCal4.Text = "Dissolved Oxygen mg/mL (x100)";

                    tbOffset1.Enabled = true;
                    tbSpan1.Enabled = true;
                    tbOffset2.Enabled = false;
                    tbOffset2.Text = "700";
                    tbSpan2.Enabled = true;
                    tbOffset3.Enabled = false;
                    tbOffset3.Text = "0";
                    tbSpan3.Enabled = true;
                    tbOffset4.Enabled = true;
                    tbSpan4.Enabled = true;
                    tbOffset5.Enabled = false;
                    tbSpan5.Enabled = false;
                    break;
                // SXC is offset-only: span boxes 1 to 4 and their span buttons are disabled, and
                // channel 3 has no editable offset, its box being locked at "0".
                case "SXC":
                    grpSensorCal1.Text = "Temperature °C (x100)";
                    grpSensorCal2.Text = "Humidity %RH (x100)";
                    grpSensorCal3.Text = "Light W/m2";
                    grpSensorCal4.Text = "CO2 ppm";

                    tbOffset1.Enabled = true;
                    tbSpan1.Enabled = false;
                    value1SpanBtn.Enabled = false;
                    tbOffset2.Enabled = true;
                    tbSpan2.Enabled = false;
                    value2SpanBtn.Enabled = false;
                    tbOffset3.Enabled = false;
                    tbOffset3.Text = "0";
                    tbSpan3.Enabled = false;
                    value3SpanBtn.Enabled = false;
                    tbOffset4.Enabled = true;
                    tbSpan4.Enabled = false;
                    value4SpanBtn.Enabled = false;
                    tbOffset5.Enabled = false;
                    tbSpan5.Enabled = false;
                    break;
                // SXW sets no captions, so the group labels keep the text from the previous model;
                // channel 4 offset is locked at "0" while its span stays editable.
                case "SXW":
                    tbOffset1.Enabled = false;
                    tbSpan1.Enabled = false;
                    tbOffset2.Enabled = true;
                    tbSpan2.Enabled = false;
                    tbOffset3.Enabled = true;
                    tbSpan3.Enabled = true;
                    tbOffset4.Enabled = false;
                    tbOffset4.Text = "0";
                    tbSpan4.Enabled = true;
                    tbOffset5.Enabled = false;
                    tbSpan5.Enabled = false;
                    break;
                // GXH is the only case that enables the channel 5 offset and span boxes.
                case "GXH":
                    grpSensorCal1.Text = "Temperature °C (x100)";
                    grpSensorCal2.Text = "pH (x100)";
                    grpSensorCal3.Text = "Conductivity uS";
                    grpSensorCal4.Text = "ORP mV";

                    tbOffset1.Enabled = true;
                    tbSpan1.Enabled = true;
                    tbOffset2.Enabled = false;
                    tbOffset2.Text = "700";
                    tbSpan2.Enabled = true;
                    tbOffset3.Enabled = false;
                    tbOffset3.Text = "0";
                    tbSpan3.Enabled = true;
                    tbOffset4.Enabled = true;
                    tbSpan4.Enabled = true;
                    tbOffset5.Enabled = true;
                    tbSpan5.Enabled = true;
                    break;
                case "GXH+":
                    break;
                default: break;

            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is taken to be the calibration tab; it is reset each time it becomes the
            // selected tab, not only the first time.
            if ((tabControl1.SelectedIndex == 2))
            {
                resetCalTab();
            }
        }

        private void cbSerialPort_Click(object sender, EventArgs e)
        {
 
        }

        private void btnLogDirectory_Click(object sender, EventArgs e)
        {
            // On Cancel the log path text is left as it was; the dialog is disposed after either
            // result.
            FolderBrowserDialog dia = new FolderBrowserDialog();
            if (dia.ShowDialog() == DialogResult.OK)
                tbLogPath.Text = dia.SelectedPath;

            dia.Dispose();
        }

        private void radStart_CheckedChanged(object sender, EventArgs e)
        {
            // timer1 runs only while radStart is checked, so checking the other radio button stops
            // it through this same handler.
            if (radStart.Checked == true)
            {
                timer1.Enabled = true;
            }
            else
            {
                timer1.Enabled = false;
            }
        }

        private void btnDownloadData_Click(object sender, EventArgs e)
        {
            try
            {
                // Checking radStop unchecks radStart if they share a group, which turns timer1 off
                // before the download starts and keeps timed polling out of the transfer.
                radStop.Checked = true;
                rtbConsoleOutput.Clear();

                // The ThreadInfo object is handed to the worker as its argument; its method string
                // tells the worker which job to run.
                ThreadInfo item = new ThreadInfo();
                item.method = "download";

                // RunWorkerAsync throws InvalidOperationException while the worker is still busy;
                // the catch only writes it to the console, so a second click during a download has
                // no other effect.
                backgroundWorker1.RunWorkerAsync(item);    

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            
        }

        private void btnReadAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs type detection first and then four separate reads on the same port, in
                // order; an exception from any step skips the remaining reads.
                detectDeviceType();
                readSNAsync(sPort);
                readDOMAsync(sPort);
                readHWAsync(sPort);
                readFWAsync(sPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnSyncClock_Click(object sender, EventArgs e)
        {
            try
            {
                syncClockAsync(sPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnReadSensors_Click(object sender, EventArgs e)
        {
            try
            {
                // Same request as btnReadSensors2_Click; both buttons share this behaviour.
                readSensorsAsync(sPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnReadSensors2_Click(object sender, EventArgs e)
        {
            try
            {
                readSensorsAsync(sPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            try
            {
                readStatusAsync(sPort);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void eraseNVRAM_Click(object sender, EventArgs e)
        {
            // The erase is sent only after the user confirms with OK; Cancel sends nothing.
            DialogResult dialogResult = MessageBox.Show("Erase the on-board log data?", "Erase NRVAM", MessageBoxButtons.OKCancel);
            if (dialogResult == DialogResult.OK)
            {
                try
                {
                    eraseDataLog(sPort);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        private void clearOffsetsBtn_Click(object sender, EventArgs e)
        {
           
            // Confirmation guard like the erase handler; eraseOffsets is not called on Cancel.
            DialogResult dialogResult = MessageBox.Show("Clear calibration values?", "Clear Calibration", MessageBoxButtons.OKCancel);
            if (dialogResult == DialogResult.OK)
            {
                try
                {
                    eraseOffsets(sPort);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        private void value1OffsetBtn_Click(object sender, EventArgs e)
        {
            // A true result from function.checkValue is treated as invalid input, shown as a
            // message, and nothing is sent to the device.
            if (function.checkValue(tbOffset1.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }

            try
            {
                // The channel number (1 here, 2 to 5 in the sibling handlers) and the text exactly
                // as typed go to setOffset; no numeric conversion happens in this handler.
                setOffset(sPort, 1, tbOffset1.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void value1SpanBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbSpan1.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                // Same validation path as the offset buttons, but the value goes to setSpan for
                // channel 1.
                setSpan(sPort, 1, tbSpan1.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
  
        private void analog1OffBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The trackbar's integer value is sent as a decimal string, for example a value of
                // -12 becomes "-12"; only channels 1 to 4 have analog offset handlers.
                setAnalogOffset(sPort, 1, trkOffset1.Value.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void value2OffsetBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbOffset2.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                setOffset(sPort, 2, tbOffset2.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void value2SpanBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbSpan2.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                setSpan(sPort, 2, tbSpan2.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            
            
        }

        private void analog2OffBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Channel 2 analog offset, taken from trkOffset2 whatever the calibration text
                // boxes hold.
                setAnalogOffset(sPort, 2, trkOffset2.Value.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void value3OffsetBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbOffset3.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                // If configureCalTab locked this box at "0", this is the value that is sent.
                setOffset(sPort, 3, tbOffset3.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            
        }

        private void value3SpanBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbSpan3.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                setSpan(sPort, 3, tbSpan3.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            
        }

        private void analog3OffBtn_Click(object sender, EventArgs e)
        {
            try
            {
                setAnalogOffset(sPort, 3, trkOffset3.Value.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
           
        }

        private void value4OffsetBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbOffset4.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                // Channel 4 offset; locked at "0" for SXW by configureCalTab.
                setOffset(sPort, 4, tbOffset4.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
           
        }

        private void value4SpanBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbSpan4.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                setSpan(sPort, 4, tbSpan4.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            
        }

        private void analog4OffBtn_Click(object sender, EventArgs e)
        {
            try
            {
                setAnalogOffset(sPort, 4, trkOffset4.Value.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            
        }

        private void value5OffsetBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbOffset5.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                // Channel 5 offset, editable only when configureCalTab handled a GXH model.
                setOffset(sPort, 5, tbOffset5.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
           
        }

        private void value5SpanBtn_Click(object sender, EventArgs e)
        {
            if (function.checkValue(tbSpan5.Text))
            {
                MessageBox.Show("Please enter a whole number.", "Invalid Entry", MessageBoxButtons.OK);
                return;
            }
            try
            {
                setSpan(sPort, 5, tbSpan5.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            
        }

        private void btnType_Click(object sender, EventArgs e)
        {
            // Stays empty when cmbType.Text matches no case, so nothing is echoed to the console
            // box below.
            string results = "";

            // Prints the enum type's name to the console, not any of its values.
            Console.WriteLine(typeof(BoardTypes));

            // Each model code maps to a member of one of several enum families, cast to int, and
            // all go through the same setBoardType call with the current busNum and devAddress.
            switch (cmbType.Text)
            {
                case "SXC":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.climate);
                    break;
                case "SXW":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.climateWeather);
                    break;
                case "SXE":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.climateLCD);
                    break;
                case "SXG":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.climateWLCD);
                    break;
                case "SXC+":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.climatePlus);
                    break;
                case "SXCR":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.climateR);
                    break;
                case "SXH":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydro);
                    break;
                case "SXH-ORP":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroORP);
                    break;
                case "SXH-DO":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroDO);
                    break;
                case "PHX":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroPH);
                    break;
                case "PHX+ORP":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroPH_ORP);
                    break;
                case "PHX+DO":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroPH_DO);
                    break;
                case "SXO":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroSXO);
                    break;
                case "SXHF":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroF);
                    break;
                case "SXHF-ORP":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)BoardTypes.hydroORPF);
                    break;
                // From here the codes come from other enum families; since every one is cast to
                // int, the numbers that reach the device are whatever those enums define.
                case "AD1":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DozerTypes.dozerAD1);
                    break;
                case "AD2":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DozerTypes.dozerAD2);
                    break;
                case "AD4":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DozerTypes.dozerAD4);
                    break;
                case "AD5":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DozerTypes.dozerAD5);
                    break;
                case "AD6":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DozerTypes.dozerAD6);
                    break;
                case "AD7":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DozerTypes.dozerAD7);
                    break;
                case "AD8":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DozerTypes.dozerAD8);
                    break;
                case "RX4":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)RXTypes.RX4);
                    break;
                case "RD8":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)RDTypes.RD8);
                    break;
                case "VX12":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)VXTypes.VX12);
                    break;
                case "VX8":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)VXTypes.VX8);
                    break;
                case "DXIO":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DXTypes.DXIO);
                    break;
                case "DXI8":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DXTypes.DXI8);
                    break;
                case "DXO8":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DXTypes.DXO8);
                    break;
                case "DXR6":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DXTypes.DXR6);
                    break;
                case "RD1":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DXTypes.RD1);
                    break;
                case "RD2":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)DXTypes.RD2);
                    break;
                case "GXH":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)GXHTypes.GXH);
                    break;
                case "GXH+ORP":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)GXHTypes.GXH_ORP);
                    break;
                case "GXH+DO":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)GXHTypes.GXH_DO);
                    break;
                case "GXH++":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)GXHTypes.GXHPlus);
                    break;
                case "MOX":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)MOXTypes.MOX);
                    break;
                case "MOX+PH":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)MOXTypes.MOX_PH);
                    break;
                case "MOX+PHEC":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)MOXTypes.MOX_PHEC);
                    break;
                case "SXLV10":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)SXLTypes.SXLV10);
                    break;
                case "SXLV30":
                    results = gNET.setBoardType(sPort, busNum, devAddress, (int)SXLTypes.SXLV30);
                    break;

            }

            // The reply is echoed into the console box one character at a time through the char
            // overload of AppendTextBox.
            foreach (char ch in results)
            {
                AppendTextBox(ch);
            }

            // The type list is emptied and both controls disabled even when no case matched, so a
            // further type change needs the list to be filled again elsewhere.
            cmbType.Items.Clear();
            cmbType.Enabled = false;
            btnType.Enabled = false;
        }

        private void btnDetectType_Click(object sender, EventArgs e)
        {
            detectDeviceType();
        }

        private void btnDetectDevice_Click(object sender, EventArgs e)
        {
            // The five calibration groups are enabled after configureCalTab even when it returned
            // early or the model code was not recognised.
            configureCalTab();

            grpSensorCal1.Enabled = true;
            grpSensorCal2.Enabled = true;
            grpSensorCal3.Enabled = true;
            grpSensorCal4.Enabled = true;
            grpSensorCal5.Enabled = true;
        }

        private void btnCommission_Click(object sender, EventArgs e)
        {
            int tempBus = 0;
            // Index 0 keeps bus 0; any other index N becomes 255 - N, so index 1 gives 254 and
            // index 3 gives 252, the same mapping cmbBusNumber_SelectedIndexChanged uses.
            if (cmbDeviceBus.SelectedIndex != 0)
                tempBus = (255 - Convert.ToByte(cmbDeviceBus.SelectedIndex));

            try
            {
                // The device address is the combo index itself, with no remapping like the one
                // applied to cmbConnectAddress.
                CommissionBoard(sPort, tempBus, cmbDeviceAddress.SelectedIndex);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void trkOffset1_Scroll(object sender, EventArgs e)
        {
            lblAnalog1.Text = trkOffset1.Value.ToString();
        }

        private void trkOffset2_Scroll(object sender, EventArgs e)
        {
            lblAnalog2.Text = trkOffset2.Value.ToString();
        }

        private void trkOffset3_Scroll(object sender, EventArgs e)
        {
            lblAnalog3.Text = trkOffset3.Value.ToString();
        }

        private void trkOffset4_Scroll(object sender, EventArgs e)
        {
            lblAnalog4.Text = trkOffset4.Value.ToString();
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
       
        }

        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing Enter clears isBarcode, the flag the form uses to track barcode input.
            if (e.KeyCode == Keys.Enter)
            {isBarcode = false;}
        }


        private void cmbConnectAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 250 (0x00FA) is remapped to address 0xFE; every other index is used as the
            // address directly. With no selection the index is -1 and Convert.ToByte throws
            // OverflowException.
            if (cmbConnectAddress.SelectedIndex == 0x00FA)
                devAddress = (0xFE);
            else
                devAddress = Convert.ToByte(cmbConnectAddress.SelectedIndex);
        }

        private void cmbBusNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects bus 0; index N otherwise becomes 0xFF - N, so index 1 is 254 and
            // index 4 is 251.
            if (cmbBusNumber.SelectedIndex == 0)
                busNum = 0;
            else
                busNum = (byte)(0xff- Convert.ToByte(cmbBusNumber.SelectedIndex));

        }

        private void lCDManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal LCDManager window, so repeated clicks give several
            // independent windows.
            LCDManager LCDManagerForm = new LCDManager();
            LCDManagerForm.Show();
        }

        //Valves and Pumps
        private void btnPump1_Click(object sender, EventArgs e)
        {
            // Direction is 1 when radF1 is checked and 0 otherwise; all the pump handlers below
            // read radF1 in the same way.
            int direction = 0;

            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;

            // Convert.ToInt16 throws FormatException for an empty or non-numeric duration and
            // OverflowException outside -32768 to 32767; with no try block here, the exception
            // leaves the click handler.
            PumpPWM(sPort, direction, 1, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            try
            {
                // Starts pump 1 running with no duration or speed, unlike the timed PumpPWM
                // buttons; stopAllBtn sends the stop.
                PumpContinuous(sPort, direction, 1);    
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            

        }
 
       private void btnPump2_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            // Every numbered pump button shares the single txtDuration box and the trkPump1 speed,
            // changing only the pump number.
            PumpPWM(sPort, direction, 2, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnPump3_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            PumpPWM(sPort, direction, 3, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnPump4_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            PumpPWM(sPort, direction, 4, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnPump5_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            PumpPWM(sPort, direction, 5, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnPump6_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            PumpPWM(sPort, direction, 6, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnPump7_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            PumpPWM(sPort, direction, 7, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnPump8_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            PumpPWM(sPort, direction, 8, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void btnPumpAll_Click(object sender, EventArgs e)
        {
            int direction = 0;
            if ((radF1.Checked == true))
                direction = 1;
            else
                direction = 0;
            // Pump number 0 is what this handler sends to run all pumps with the shared duration
            // and speed.
            PumpPWM(sPort, direction, 0, Convert.ToInt16(txtDuration.Text), trkPump1.Value);
        }

        private void stopAllBtn_Click(object sender, EventArgs e)
        {
            // PumpStop takes no pump number, so one click stops whatever is running, including a
            // pump started with btnTest.
            PumpStop(sPort);
        }

        private void trkPump1_Scroll(object sender, EventArgs e)
        {
            // Shows the speed as a percentage, for example a trackbar value of 40 displays "40%".
            lblSpeed.Text = Convert.ToString(trkPump1.Value) + "%";
        }

        //Relay tab
        private void btnRelay1_Click(object sender, EventArgs e)
        {
            // The caption is the only record of relay state: "OFF" means the next click sends
            // on-time 65535 and off-time 0, anything else sends 0 and 0. The caption is flipped
            // without reading anything back from the device.
            if(btnRelay1.Text == "OFF")
            {
                RelayCmd(sPort, 1, 65535, 0);
                btnRelay1.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 1, 0, 0);
                btnRelay1.Text = "OFF";
            }
        }

        private void btnRelay2_Click(object sender, EventArgs e)
        {
            if (btnRelay2.Text == "OFF")
            {
                RelayCmd(sPort, 2, 65535, 0);
                btnRelay2.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 2, 0, 0);
                btnRelay2.Text = "OFF";
            }
        }

        private void btnRelay3_Click(object sender, EventArgs e)
        {
            if (btnRelay3.Text == "OFF")
            {
                RelayCmd(sPort, 3, 65535, 0);
                btnRelay3.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 3, 0, 0);
                btnRelay3.Text = "OFF";
            }
        }

        private void btnRelay4_Click(object sender, EventArgs e)
        {
            if (btnRelay4.Text == "OFF")
            {
                RelayCmd(sPort, 4, 65535, 0);
                btnRelay4.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 4, 0, 0);
                btnRelay4.Text = "OFF";
            }
        }

        private void btnRelay5_Click(object sender, EventArgs e)
        {
            if (btnRelay5.Text == "OFF")
            {
                RelayCmd(sPort, 5, 65535, 0);
                btnRelay5.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 5, 0, 0);
                btnRelay5.Text = "OFF";
            }
        }

        private void btnRelay6_Click(object sender, EventArgs e)
        {
            if (btnRelay6.Text == "OFF")
            {
                RelayCmd(sPort, 6, 65535, 0);
                btnRelay6.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 6, 0, 0);
                btnRelay6.Text = "OFF";
            }
        }

        private void btnRelay7_Click(object sender, EventArgs e)
        {
            if (btnRelay7.Text == "OFF")
            {
                RelayCmd(sPort, 7, 65535, 0);
                btnRelay7.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 7, 0, 0);
                btnRelay7.Text = "OFF";
            }
        }

        private void btnRelay8_Click(object sender, EventArgs e)
        {
            if (btnRelay8.Text == "OFF")
            {
                RelayCmd(sPort, 8, 65535, 0);
                btnRelay8.Text = "ON";
            }
            else
            {
                RelayCmd(sPort, 8, 0, 0);
                btnRelay8.Text = "OFF";
            }
        }

        private void btnRelaysOn_Click(object sender, EventArgs e)
        {
            // Relay number 0 is sent for the all-relays command, after which all eight captions
            // are set to "ON" so single-relay clicks toggle from there.
            RelayCmd(sPort, 0, 65535, 0);

            //Update buttons on form
            Button[] buttons = new Button[] { btnRelay1, btnRelay2, btnRelay3, btnRelay4, btnRelay5, btnRelay6, btnRelay7, btnRelay8 };
            foreach (Button button in buttons)
            {
                button.Text = "ON";
            }
        }

        private void getRelaySettings_Click(object sender, EventArgs e)
        {
            // Asks the device for its relay settings; this handler displays nothing itself.
            req_relaySettings(sPort);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Sends one heartbeat per tick and logs the local time of the send, not of any reply.
            gNET.heartBeat(sPort);

            AppendTextBox("Heartbeat Sent: " + DateTime.Now.ToString()+"\n");
        }

        private void getDevicesBTN_Click(object sender, EventArgs e)
        {
            // Request frame template; only bytes 2 and 3 are rewritten for each probe, the other
            // three are sent unchanged.
            byte[] buf = { 255, 170, 254, 1, 187 };

            // The heartbeat timer is paused so its ticks do not write to the port during the scan.
            if (chkHeartbeat.Checked == true)
                timer2.Stop();

            // The scan runs only if the port is closed on entry; the handler opens it itself and
            // closes it afterwards, and with an already open port it just restarts the heartbeat.
            if (sPort.IsOpen == false)
            {
                sPort.Open();
                // Each ReadByte waits at most 25 ms, so a silent address costs about one timeout
                // before moving on.
                sPort.ReadTimeout = 25;

                // BN takes 254, 253, 252 and 251 and DA takes 0 to 250, so the scan sends 4 × 251
                // = 1004 requests; with no replies at all that is roughly 25 seconds on the UI
                // thread.
                for (UInt16 BN = 254; BN > 250; BN--)
                {
                    for (UInt16 DA = 0; DA < 251; DA++)
                    {
                        buf[2] = (byte)BN;
                        buf[3] = (byte)DA;

                        // Stale input is dropped before each request so a late reply from the
                        // previous address is not read as this address's answer.
                        sPort.DiscardInBuffer();
                        //Ask for Devices
                        sPort.Write(buf, 0, buf.Length);

                        try
                        {
                            // The four header bytes are read only to step past them; their values
                            // are not checked.
                            int[] hdr = new int[4];
                            for (int i = 0; i < 4; i++)
                                hdr[i] = sPort.ReadByte();

                            // A length byte follows the header, then exactly that many bytes of
                            // name, each turned into a char without decoding.
                            byte length = (byte)sPort.ReadByte();
                            char[] name = new char[length];

                            for (int i = 0; i < length; i++)
                                name[i] = (char)sPort.ReadByte();

                            AppendTextBox(name);

                            // Both tests add a tab for names shorter than 8 characters, so a
                            // 5-character name gets two extra tabs, a 12-character name one and a
                            // 20-character name none.
                            if (length < 8)
                                AppendTextBox('\t');

                            if (length < 16)
                                AppendTextBox('\t');

                            // The bus is shown as 254 - BN, so the probe with wire value 254 is
                            // listed as bus 0 and 251 as bus 3.
                            AppendTextBox("\tBus Num:\t" + (254 - BN).ToString() + "\tDevice Address:\t" + DA + "\n");

                        }
                        catch (TimeoutException)
                        {
                            // A timeout on any byte, in the header, the length or the name, lands
                            // here, so a reply cut short is also reported as no response.
                            AppendTextBox("No response from\t\tBus Num:\t" + (254 - BN).ToString() + "\tDevice Address:\t" + DA + "\n");
                        }
                    }
                }

                // The port is closed again so the rest of the form finds it in the same state it
                // was in before the scan.
                sPort.Close();
            }

            // Restarting depends on the checkbox as it is now, so unchecking it before the scan
            // ends leaves the heartbeat off.
            if (chkHeartbeat.Checked == true)
                timer2.Start();
        }

        private void btnRelaysOff_Click(object sender, EventArgs e)
        {
            // Mirror of the all-on handler: relay 0 with on and off times of 0, then every caption
            // set to "OFF".
            RelayCmd(sPort, 0, 0, 0);

            //Update buttons on form
            Button[] buttons = new Button[] { btnRelay1, btnRelay2, btnRelay3, btnRelay4, btnRelay5, btnRelay6, btnRelay7, btnRelay8 };
            foreach (Button button in buttons)
            {
                button.Text = "OFF";
            }
        }


        private void chkHeartbeat_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is the single switch for the heartbeat; getDevicesBTN_Click reads it to
            // decide whether to restart timer2.
            if (chkHeartbeat.Checked == true)
                timer2.Start();
            else
                timer2.Stop();
        }

        private void onOffTimeBTN_Click(object sender, EventArgs e)
        {
            // Only blank fields are rejected; non-numeric or out-of-range text still throws from
            // Convert.ToInt32.
            if (relayNumTXT.Text == "" || onTimeTXT.Text == "" || offTimeTXT.Text == "")
            {
                return;
            }
            RelayCmd(sPort, Convert.ToInt32(relayNumTXT.Text), Convert.ToInt32(onTimeTXT.Text), Convert.ToInt32(offTimeTXT.Text));
        }

        private void funcTimeoutBTN_Click(object sender, EventArgs e)
        {
            // Same blank-only guard; the timeout text must parse as an int or Convert.ToInt32
            // throws.
            if(timeoutTXT.Text == "")
            {
                return;
            }
            demandFunctionTimeout(sPort, Convert.ToInt32(timeoutTXT.Text));
        }

        private void revBtn_CheckedChanged(object sender, EventArgs e)
        {
            // With no reverse time entered, the handler checks offBTN and returns without sending,
            // whether revBtn was being checked or unchecked.
            if(MX1revTimeTXT.Text == "")
            {
                offBTN.Checked = true;   
                return;
            }

            // This handler runs on both transitions: becoming checked sends the combined command
            // with 0 and the reverse time, and becoming unchecked sends PumpStop.
            if (revBtn.Checked)
            {
                demandMX1AllInOne(sPort, 0, Convert.ToInt32(MX1revTimeTXT.Text));
            }
            else
            {
                PumpStop(sPort);
            }
        }

    }

}
