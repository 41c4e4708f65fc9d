/*
 * Sends single commands to one board through the gNET object and shows each reply in the form's
 * text box. Every method reads the shared busNum and devAddress to pick the board, runs the gNET
 * call on the caller's thread, and appends the returned string. Task.FromResult only wraps a value
 * that has already been computed, so each await completes at once and the caller does not continue
 * until the board has answered. The data-log erase adds a timed countdown after a successful
 * reply.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace WelvoRix
{
    public partial class Form1 : Form
    {




        private async Task eraseDataLog(SerialPort sPort)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.eraseNVRAM(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(result);




            // The countdown runs only when the reply is exactly "OK\n". Any other reply, including
            // "OK" without the newline, is shown and the method returns.
            if (result == "OK\n")
            {


                AppendTextBox("Please wait while erasing the data log.\n");



                // Prints 20 down to 1, one line per second, so the method takes about 20 more
                // seconds after the reply. Thread.Sleep blocks the thread that called the method
                // for that whole time.
                for (int secondsRemaining = 20; secondsRemaining > 0; --secondsRemaining)
                {
                    AppendTextBox(secondsRemaining.ToString() + "\n");

                    Thread.Sleep(1000);
                }




                AppendTextBox("Log data cleared.\n");
            }


        }

        private async Task eraseOffsets(SerialPort sPort)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.eraseOffsets(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(result);


        }


        private async Task setOffset(SerialPort sPort, int sensor, string value)
        {
            // The last argument picks the kind of offset: 1 here, 2 for the span, 3 for the analog
            // offset. Convert.ToInt32 turns null into 0 and throws on text that is not a number or
            // lies outside int range.
            string result = await System.Threading.Tasks.Task.FromResult(gNET.setOffset(sPort, busNum, devAddress, sensor, Convert.ToInt32(value), 1)).ConfigureAwait(false);
            AppendTextBox(result);

        }
        private async Task setSpan(SerialPort sPort, int sensor, string value)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.setOffset(sPort, busNum, devAddress, sensor, Convert.ToInt32(value), 2)).ConfigureAwait(false);
            AppendTextBox(result);

        }
        private async Task setAnalogOffset(SerialPort sPort, int sensor, string value)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.setOffset(sPort, busNum, devAddress, sensor, Convert.ToInt32(value), 3)).ConfigureAwait(false);
            AppendTextBox(result);

        }

        // Set zero with GNET calCO2 command
        private async Task setCO2zero(SerialPort sPort)
        {

            string result = await System.Threading.Tasks.Task.FromResult(gNET.calCO2(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(result);




        }


        private async Task WriteMfgMode(SerialPort sPort)
        {

            // Sends gNET's wipeNVRAM command to the board at busNum and devAddress and shows the
            // reply unchanged.
            string result = await System.Threading.Tasks.Task.FromResult(gNET.wipeNVRAM(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(result);



        }



        // Program with GNET commissionBoard command
        private async Task CommissionBoard(SerialPort sPort, int bus, int id)
        {

            // The board is still addressed by busNum and devAddress, and bus and id are the values
            // sent to it. They are passed as chars holding their numeric code, so bus 3 is sent as
            // the character with code 3, not the digit '3'. The cast keeps only the low 16 bits.
            string result = await System.Threading.Tasks.Task.FromResult(gNET.commissionBoard(sPort, busNum, devAddress, (char)bus, (char)id)).ConfigureAwait(false);
            AppendTextBox(result);


        }


        private async Task PumpPWM(SerialPort sPort, int direction, int motor, int duration, int pwm)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.pumpPWM(sPort, busNum, devAddress, direction, motor, duration, pwm)).ConfigureAwait(false);
            // The pump and relay methods add a newline after the reply, which the other methods do
            // not.
            AppendTextBox(result + "\n");

        }

        private async Task PumpContinuous(SerialPort sPort, int direction, int motor)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.pumpContinuous(sPort, busNum, devAddress, direction, motor)).ConfigureAwait(false);
            AppendTextBox(result + "\n");

        }

        private async Task PumpStop(SerialPort sPort)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.pumpStop(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(result + "\n");

        }

        private async Task RelayCmd(SerialPort sPort, int relay, int onTime, int offTime)
        {
            string result = await System.Threading.Tasks.Task.FromResult(gNET.relayCmd(sPort, busNum, devAddress, relay, onTime, offTime)).ConfigureAwait(false);
            AppendTextBox(result + "\n");

        }









    }
}
