/*
 * Builds byte-level command payloads for devices on a serial bus and hands them to helpers
 * inherited from comBase. Each method fills a char array with one value per slot. These are raw
 * numbers unless a char literal is used. The method wraps the array with createPacket along with a
 * bus number, device address and command code, then passes the packet to sendCommand, readData or
 * readRawData and returns the resulting string. Many actions share command code 210 and are told
 * apart by the payload's first two slots. Multi-byte numbers are packed high byte first, and text
 * inputs are checked only for length before sending.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace WelvoRix 
{
    class GrowNET : comBase
    {
        Functions function = new Functions();

        /// <summary>
        /// Sends the current local date and time without returning a result, so any reply is
        /// discarded.
        /// </summary>
        public void heartBeat(SerialPort comPort)
        {
            char[] message = new char[8];
            
            DateTime now = DateTime.Now;
            // The lead value is 5 here, while syncClock uses 7 in the same layout.
            message[0] = (char) 5;
            message[1] = (char) now.Month;
            message[2] = (char) now.Day;
            message[3] = (char) now.Hour;
            message[4] = (char) now.Minute;
            message[5] = (char) now.Second;
            // The year is split into high and low bytes, so 2024 (0x07E8) becomes 7 and 232.
            message[6] = (char) (now.Year >> 8);
            message[7] = (char) (now.Year & 0x00FF);

            // The bus 0x00 and address 0xFE are fixed, not taken from the caller, and the first
            // sendCommand argument is 10 rather than the 3000 used by every other command.
            sendCommand(10, comPort, createPacket(0x00, 0xFE, 186, message));           
        }

        /// <summary>
        /// Read requests pass a null payload, so only the bus, address and command code (208 here)
        /// go into the packet.
        /// </summary>
        public string readSensors(SerialPort comPort, byte busNum, byte address)
        {
            return readData(comPort, createPacket(busNum, address, 208, null));
        }

        /// <summary>
        /// Only the length is checked, so any 8 characters pass, including non-digits. A null arg
        /// throws at ToCharArray before the check.
        /// </summary>
        public string writeDOM(SerialPort comPort, byte busNum, byte address, string arg)
        {            
            char[] message = arg.ToCharArray();

            if (message.Length != 8)
            {
                MessageBox.Show("Please enter an 8 character Date of Manufacture.\nDDMMYYYY\n", "Syntax Error", MessageBoxButtons.OK);
                return "";
            }

            // The characters are sent as typed, one per slot, with no conversion to numbers.
            return sendCommand(3000, comPort, createPacket(busNum, address, 205, message));            
        }

        public string readDOM(SerialPort comPort, byte busNum, byte address)
        {
            return readData(comPort, createPacket(busNum, address, 223, null));
        }

        public string writeSN(SerialPort comPort, byte busNum, byte address, string arg)
        {
            char[] message = arg.ToCharArray();

            if (message.Length != 8)
            {
                MessageBox.Show("Please enter an 8 character serial number.\nYYMM####\n", "Syntax Error", MessageBoxButtons.OK);
                return "";
            }

            // Unlike writeDOM and writeFW, the 8 characters go through the inherited addLength
            // before packing.
            return sendCommand(3000, comPort, createPacket(busNum, address, 254, addLength(message)));
        }

        public string readSN(SerialPort comPort, byte busNum, byte address)
        {
            return readData(comPort, createPacket(busNum, address, 253, null));
        }

        public string writeFW(SerialPort comPort, byte busNum, byte address, string arg)
        {
            char[] message = arg.ToCharArray();

            if (message.Length != 8)
            {
                MessageBox.Show("Please enter an 8 character Firmware number.\nXX.XX.XX\n", "Syntax Error", MessageBoxButtons.OK);
                return "";
            }

            return sendCommand(3000, comPort, createPacket(busNum, address, 203, message));
        }

        public string readFW(SerialPort comPort, byte busNum, byte address)
        {
            return readData(comPort, createPacket(busNum, address, 250, null));
        }

        public string writeHW(SerialPort comPort, byte busNum, byte address, string arg)
        {
            char[] message = arg.ToCharArray();

            // Exactly one character is accepted, so "B" passes and "B2" or "" is rejected without
            // sending.
            if (message.Length != 1)
            {
                MessageBox.Show("Please enter a revision letter.", "Syntax Error", MessageBoxButtons.OK);
                return "";
            }

            return sendCommand(3000, comPort, createPacket(busNum, address, 204, message));
        }

        public string readHW(SerialPort comPort, byte busNum, byte address)
        {
            return readData(comPort, createPacket(busNum, address, 222, null));
        }

        public string readStatus(SerialPort comPort, byte busNum, byte address)
        {
            // The status request carries a single fixed 'V' character, but it still goes through
            // readData like the other reads.
            char[] message = new char[1];
            message[0] = 'V';

            return readData(comPort, createPacket(busNum, address, 201, message));
        }

        /// <summary>
        /// Requests a log with a fixed four-value payload and returns a byte count followed by the
        /// bytes formatted for the given device type.
        /// </summary>
        public string readLog(SerialPort comPort, byte busNum, byte address, string deviceType)
        {
            char[] message = new char[4];
            message[0] = (char) 0;
            message[1] = (char) 3;
            message[2] = (char) 253;
            message[3] = (char) 0;

            // readRawData returns bytes rather than a string, so they can be formatted per device
            // type below.
            byte[] result = readRawData(comPort, createPacket(busNum, address, 209, message));

            
            // A null result means nothing came back, and that case gets a fixed message instead of
            // a count.
            if (result != null)
            {
                string status = "Number of Bytes received: " + result.Length.ToString() + "\n";

                status += Functions.formatData(result, deviceType);
                return status;
            }
            else
                return "No bytes were received.\n";            
        }

        /// <summary>
        /// Uses the same date layout as heartBeat, but with lead value 7, which equals the seven
        /// slots after it. It is sent to the given device, and the reply is returned.
        /// </summary>
        public string syncClock(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[8];

            DateTime now = DateTime.Now;
            message[0] = (char) 7;
            message[1] = (char) now.Month;
            message[2] = (char) now.Day;
            message[3] = (char) now.Hour;
            message[4] = (char) now.Minute;
            message[5] = (char) now.Second;
            message[6] = (char) (now.Year >> 8);
            message[7] = (char) (now.Year & 0x00FF);

            return sendCommand(3000, comPort, createPacket(busNum, address, 207, message));
        }

        public string setBoardType(SerialPort comPort, byte busNum, byte address, int boardType)
        {
            char[] message = new char[1];

            // The int is narrowed to one char slot, so only its low 16 bits survive the cast.
            message[0] = (char) boardType;
            

            return sendCommand(3000, comPort, createPacket(busNum, address, 198, message));
        }

        /// <summary>
        /// eraseNVRAM and eraseOffsets send the same two fixed characters and differ only in
        /// command code, 199 versus 197.
        /// </summary>
        public string eraseNVRAM(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];

            message[0] = '¨';
            message[1] = 'Ç';

            return sendCommand(3000, comPort, createPacket(busNum, address, 199, message));
        }

        public string eraseOffsets(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];

            message[0] = '¨';
            message[1] = 'Ç';

            return sendCommand(3000, comPort, createPacket(busNum, address, 197, message));
        }
        
        /// <summary>
        /// The payload is ordered offset high, offset low, sensor, then calibration type. An offset
        /// of 300 becomes 1 and 44.
        /// </summary>
        public string setOffset(SerialPort comPort, byte busNum, byte address, int sensor, int offset, int calibrationType)
        {
            char[] message = new char[4];
            message[0] = (char) (offset >> 8);
            message[1] = (char) (offset & 0x00FF);
            message[2] = (char) sensor;
            message[3] = (char) calibrationType;

            return sendCommand(3000, comPort, createPacket(busNum, address, 196, message));
        }

        /// <summary>
        /// An empty array is passed here rather than null. wipeNVRAM does the same with command
        /// 189.
        /// </summary>
        public string calCO2(SerialPort comPort, byte busNum, byte address) {
            char[] message = new char[0];

            return sendCommand(3000, comPort, createPacket(busNum, address, 212, message));
        }
        
        public string wipeNVRAM(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[0];

            return sendCommand(3000, comPort, createPacket(busNum, address, 189, message));
        }

        public string commissionBoard(SerialPort comPort, byte busNum, byte address, char comBus, char comID)
        {
            char[] message = new char[2];
            message[0] = comBus;
            message[1] = comID;
            return sendCommand(3000, comPort, createPacket(busNum, address, 206, message));
        }

        /// <summary>
        /// Convert.ToChar throws OverflowException for direction, motor or pwm outside 0 to 65535,
        /// while the plain casts do not throw.
        /// </summary>
        public string pumpPWM(SerialPort comPort, byte busNum, byte address, int direction, int motor, int duration, int pwm)
        {
            char[] message = new char[7];
            // For command 210 the first slot always equals the number of slots after it, here 6
            // for a 7-slot array. The second slot selects the action.
            message[0] = (char) 6;
            message[1] = (char) 55;
            message[2] = Convert.ToChar(direction);
            message[3] = Convert.ToChar(motor);
            // Masking keeps both duration bytes in 0 to 255: 1000 becomes 3, 232, and bits above
            // 16 are lost.
            message[4] = (char) ((duration >> 8) & 0xFF);
            message[5] = (char) (duration & 0xFF);
            message[6] = Convert.ToChar(pwm);

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        /// <summary>
        /// A direction of 1 sends the character '3' (value 51), and any other value sends '4'.
        /// These are text digits, not raw numbers.
        /// </summary>
        public string pumpContinuous(SerialPort comPort, byte busNum, byte address, int direction, int motor)
        {
            char[] message = new char[3];
            message[0] = (char) 2;

            if (direction == 1)
            {
                 message[1] = '3';
            }
            else
            {
                 message[1] = '4';
            }
            message[2] = (char) motor;
            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        public string pumpStop(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];
            message[0] = (char) 1;
            message[1] = 'S';
            
            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        /// <summary>
        /// Each time takes two bytes after the relay number, and the byte casts drop bits above 16.
        /// An onTime of 600 gives 2 and 88.
        /// </summary>
        public string relayCmd(SerialPort comPort, byte busNum, byte address, int relay, int onTime, int offTime)
        {
            char[] message = new char[7];

            message[0] = (char) 6;
            message[1] = 'p';
            message[2] = (char) relay;
            message[3] = (char) (byte) (onTime >> 8);
            message[4] = (char) (byte) onTime;
            message[5] = (char) (byte) (offTime >> 8);
            message[6] = (char) (byte) offTime;
            
            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }
        
        /// <summary>
        /// This uses the same 'r' selector as resumeAutoAdj. The two differ only in the lead count
        /// (2 versus 1) and the extra bits slot here.
        /// </summary>
        public string relayAll(SerialPort comPort, byte busNum, byte address, byte bits)
        {
            char[] message = new char[3];

            message[0] = (char) 2;
            message[1] = 'r';            
            message[2] = (char) bits;

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        /// <summary>
        /// The selector is the raw value 124, and both arguments go through Convert.ToChar, which
        /// throws on values outside 0 to 65535.
        /// </summary>
        public string relayPWM(SerialPort comPort, byte busNum, byte address, int relayNumber, int pwm)
        {
            char[] message = new char[4];

            message[0] = (char) 3;
            message[1] = (char) 124;
            message[2] = Convert.ToChar(relayNumber);
            message[3] = Convert.ToChar(pwm);
            
            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        public string relaySettings(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];

            message[0] = (char) 1;
            message[1] = 'q';

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        /// <summary>
        /// The time is sent as two bytes, so 90 becomes 0 and 90, and values above 65535 lose their
        /// upper bits.
        /// </summary>
        public string functionTimeout(SerialPort comPort, byte busNum, byte address, int time)
        {
            char[] message = new char[4];

            message[0] = (char) 3;
            message[1] = '@';
            message[2] = (char) (byte) (time >> 8);
            message[3] = (char) (byte) time;

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        public string resumeAutoAdj(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];

            message[0] = (char) 1;
            message[1] = 'r';

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        /// <summary>
        /// The onOff value is cast directly into one slot, with no check that it is 0 or 1.
        /// </summary>
        public string relayTime(SerialPort comPort, byte busNum, byte address, int relayNum, int onOff, int time)
        {
            char[] message = new char[6];

            message[0] = (char) 5;
            message[1] = 'w';
            message[2] = (char) relayNum;
            message[3] = (char) onOff;
            message[4] = (char) (byte) (time >> 8);
            message[5] = (char) (byte) time;

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        /// <summary>
        /// The selector is the character '7', not the raw value 7, and fwRev occupies a single
        /// slot.
        /// </summary>
        public string mx1AllInOne(SerialPort comPort, byte busNum, byte address, int fwRev, int time)
        {
            char[] message = new char[5];

            message[0] = (char) 4;
            message[1] = '7';
            message[2] = (char) fwRev;
            message[3] = (char) (byte) (time >> 8);
            message[4] = (char) (byte) time;

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }
        
        /// <summary>
        /// A fixed 0 sits between the selector 0x84 and the two time bytes.
        /// </summary>
        public string mx1SetTravelTime(SerialPort comPort, byte busNum, byte address, int time)
        {
            char[] message = new char[5];

            message[0] = (char) 4;
            message[1] = (char) 0x84;
            message[2] = (char) 0;
            message[3] = (char) (byte) (time >> 8);
            message[4] = (char) (byte) time;

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }
        
        /// <summary>
        /// The byte cast wraps percent into 0 to 255, so 300 becomes 44 and -1 becomes 255.
        /// </summary>
        public string mx1SetPercent(SerialPort comPort, byte busNum, byte address, int percent)
        {
            char[] message = new char[3];

            message[0] = (char) 2;
            message[1] = (char) 0x85;
            message[2] = (char) (byte) percent;

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }
        
        public string mx1Move(SerialPort comPort, byte busNum, byte address, int percent)
        {
            char[] message = new char[4];

            message[0] = (char) 3;
            message[1] = (char) 0x87;
            message[2] = (char) 1;
            // This slot is likewise wrapped to one byte, after a fixed value of 1.
            message[3] = (char) (byte) percent;
            
            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        /// <summary>
        /// This is a query, but it goes through sendCommand rather than readData, so the reply
        /// comes back as sendCommand's string.
        /// </summary>
        public string mx1GetPos(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];

            message[0] = (char) 1;
            message[1] = (char) 0x86;

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        public string pumpSettings(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];
            message[0] = (char) 1;
            message[1] = 'j';

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        public string getLifespan(SerialPort comPort, byte busNum, byte address)
        {
            char[] message = new char[2];
            message[0] = (char) 1;
            message[1] = 'W';

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }

        public string setDuplex(SerialPort comPort, byte busNum, byte address, bool halfDuplex)
        {
            // True sends 1 and false sends 0, in a single slot under command 194.
            char[] message = { (char) (halfDuplex? 1 : 0) };

            return sendCommand(3000, comPort, createPacket(busNum, address, 194, message));
        }

        /// <summary>
        /// The baud is packed as four bytes, high first, so 115200 (0x0001C200) becomes 0, 1, 194
        /// and 0, followed by the format byte.
        /// </summary>
        public string setUartConfig(SerialPort comPort, byte busNum, byte address, uint baud, byte format)
        {
            char[] message = new char[5];
            message[0] = (char) (byte) (baud >> 24);
            message[1] = (char) (byte) (baud >> 16);
            message[2] = (char) (byte) (baud >> 8);
            message[3] = (char) (byte) (baud);
            message[4] = (char) format;

            return sendCommand(3000, comPort, createPacket(busNum, address, 195, message));
        }

        public string setMiniMaster(SerialPort comPort, byte busNum, byte address, bool miniMaster)
        {
            char[] message = { (char) (miniMaster? 1 : 0) };

            return sendCommand(3000, comPort, createPacket(busNum, address, 193, message));
        }        

        public string convertUnit(SerialPort comPort, byte busNum, byte address, int type)
        {
            // The type is narrowed to one slot under command 200.
            char[] message = { (char) type };

            return sendCommand(3000, comPort, createPacket(busNum, address, 200, message));
        }

        public string writeSlaveValue(SerialPort comPort, byte busNum, byte address, Accessory slave)
        {
            // The payload comes entirely from the accessory object, and a null slave throws here.
            char[] message = slave.toCharArr();

            // A file that could not be read, or names no known board, leaves nothing to send.
            if (message.Length == 0)
            {
                MessageBox.Show("The accessory file could not be read.\n", "File Error", MessageBoxButtons.OK);
                return "";
            }

            return sendCommand(3000, comPort, createPacket(busNum, address, 211, message));
        }

        public string writeIntervals(SerialPort comPort, byte busNum, byte address, string[] intervals)
        {
            // There is no count slot, so the payload length equals the array length, and an empty
            // array sends an empty payload.
            char[] message = new char[intervals.Length];

            for (int i = 0; i < intervals.Length; i++)
            {
                // Convert.ToByte throws FormatException for non-numeric text and OverflowException
                // outside 0 to 255. A null entry converts to 0.
                message[i] = (char) Convert.ToByte(intervals[i]);
            }

            return sendCommand(3000, comPort, createPacket(busNum, address, 202, message));
        }

        /// <summary>
        /// Slots 3 to 10 hold four channels of two bytes each, so channel must be 0 to 3, or
        /// indexing throws. Slots for other channels stay 0.
        /// </summary>
        public string analogVoltage(SerialPort comPort, byte busNum, byte address, int channel, int voltage)
        {
            char[] message = new char[11];
            message[0]  = (char) 10;
            message[1]  = (char) 128;
            message[2]  = (char) 4;
            // For channel 2 and voltage 1000, slot 7 gets 3 and slot 8 gets 232.
            message[(channel * 2) + 3]  = (Char) (voltage >> 8);
            message[(channel * 2) + 4]  = (Char) (voltage & 0x00FF);

            return sendCommand(3000, comPort, createPacket(busNum, address, 210, message));
        }
    }
}
