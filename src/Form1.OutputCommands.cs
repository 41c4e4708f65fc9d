/*
 * Sends single device commands over a caller-chosen serial port through gNET and writes each reply
 * to the form's text box. Every method passes the shared busNum and devAddress fields along with
 * the port, so those fields must hold the target bus and address before any call. Each method
 * takes the value gNET returns, adds a newline and hands it to AppendTextBox. These methods keep
 * no state of their own and check no argument ranges.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management; // Required to access System Management and usb information

namespace WelvoRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// relayNumber and pwm go to gNET.relayPWM unchanged, so any limits on them are left to
        /// gNET or the device.
        /// </summary>
        private async Task demandRelayPWM(SerialPort sPort, int relayNumber, int pwm)
        {
            // The gNET call runs synchronously on the calling thread before Task.FromResult is
            // reached, so the serial exchange blocks the caller and the awaited task is already
            // complete.
            // A completed task continues on the same thread, so ConfigureAwait(false) never moves
            // AppendTextBox to a pool thread here.
            var gnet = await Task.FromResult(gNET.relayPWM(sPort, busNum, devAddress, relayNumber, pwm)).ConfigureAwait(false);
            // The added newline keeps each reply on its own line, since AppendTextBox receives the
            // reply text with nothing else separating it from the next one.
            AppendTextBox(gnet + "\n");
        }
        private async Task req_relaySettings(SerialPort sPort)
        {
            // Only the port, bus and address are passed here, so this call carries no value to
            // set.
            var gnet = await Task.FromResult(gNET.relaySettings(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        private async Task resume_autoAdj(SerialPort sPort)
        {
            var gnet = await Task.FromResult(gNET.resumeAutoAdj(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        /// <summary>
        /// relayNum, onOff and time are passed to gNET.relayTime in this order and without
        /// conversion.
        /// </summary>
        private async Task demandTimedRelay(SerialPort sPort, int relayNum, int onOff, int time)
        {
            var gnet = await Task.FromResult(gNET.relayTime(sPort, busNum, devAddress, relayNum, onOff, time)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        private async Task demandFunctionTimeout(SerialPort sPort, int time)
        {
            var gnet = await Task.FromResult(gNET.functionTimeout(sPort, busNum, devAddress, time)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        /// <summary>
        /// fwRev and time reach gNET.mx1AllInOne as given, with no check here against the device's
        /// revision.
        /// </summary>
        private async Task demandMX1AllInOne(SerialPort sPort, int fwRev, int time)
        {
            var gnet = await Task.FromResult(gNET.mx1AllInOne(sPort, busNum, devAddress, fwRev, time)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        private async Task demandMX1TravelTime(SerialPort sPort, int time)
        {
            var gnet = await Task.FromResult(gNET.mx1SetTravelTime(sPort, busNum, devAddress, time)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }
        private async Task demandMX1Percent(SerialPort sPort, int percent)
        {
            var gnet = await Task.FromResult(gNET.mx1SetPercent(sPort, busNum, devAddress, percent)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        private async Task demandMX1Move(SerialPort sPort, int percent)
        {
            var gnet = await Task.FromResult(gNET.mx1Move(sPort, busNum, devAddress, percent)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        /// <summary>
        /// Like the other request methods, this one passes no value beyond the port, bus and
        /// address.
        /// </summary>
        private async Task demandMX1Pos(SerialPort sPort)
        {
            var gnet = await Task.FromResult(gNET.mx1GetPos(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        private async Task req_pumpSettings(SerialPort sPort)
        {
            var gnet = await Task.FromResult(gNET.pumpSettings(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        private async Task req_getLifespan(SerialPort sPort)
        {
            var gnet = await Task.FromResult(gNET.getLifespan(sPort, busNum, devAddress)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }

        /// <summary>
        /// channel and voltage go to gNET.analogVoltage as plain integers, with no range check in
        /// this method.
        /// </summary>
        private async Task demandAnalogVoltage(SerialPort sPort, int channel, int voltage)
        {
            var gnet = await Task.FromResult(gNET.analogVoltage(sPort, busNum, devAddress, channel, voltage)).ConfigureAwait(false);
            AppendTextBox(gnet + "\n");
        }
    }
}
