/*
 * Each method sends one settings command through gNET to the board that the form's busNum and
 * devAddress select, then appends the reply text and a newline to the console.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelvoRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Uses the port passed in rather than the form's sPort field, and sends the Mini Master
        /// checkbox's current state.
        /// </summary>
        private async Task miniMasterAction(System.IO.Ports.SerialPort sPort)
        {
            // The gNET call runs on the calling thread before any await, and Task.FromResult only
            // wraps the string it has already returned.
            String ret = await Task.FromResult(gNET.setMiniMaster(sPort, busNum, devAddress, miniMaster.Checked)).ConfigureAwait(false);
            AppendTextBox(ret + "\n");
        }

        private async Task convertUnitCommand(int type)
        {
            String ret = await Task.FromResult(gNET.convertUnit(sPort, busNum, devAddress, type)).ConfigureAwait(false);
            AppendTextBox(ret + "\n");
        }

        private async Task writeSlaveCommand(Accessory slave)
        {
            String ret = await Task.FromResult(gNET.writeSlaveValue(sPort, busNum, devAddress, slave)).ConfigureAwait(false);
            AppendTextBox(ret + "\n");
        }

        private async Task writeIntervalsCommand(string[] intervals)
        {
            String ret = await Task.FromResult(gNET.writeIntervals(sPort, busNum, devAddress, intervals)).ConfigureAwait(false);
            AppendTextBox(ret + "\n");
        }
    }
}
