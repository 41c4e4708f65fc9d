/*
 * Frames command packets for a device on a serial line and turns its replies into strings or byte
 * arrays. createPacket wraps bus, address, command and arguments between a 0xFF 0xAA start and a
 * checksum plus 0x0A end. Each of readData, sendCommand and readRawData closes and reopens the
 * port, writes the packet and reads a reply in its own layout. readData and readRawData retry on
 * TimeoutException by calling themselves, counted in the shared timeoutCount. Both also overwrite
 * the caller's packet list with the received bytes so calcCheckSum can check the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;

namespace WelvoRix
{
    class comBase
    {
        /// <summary>
        /// Consecutive timeouts, shared by readData (limit 3) and readRawData (limit 2). It is
        /// reset to 0 when a limit is reached or a reply arrives.
        /// </summary>
        protected int timeoutCount;

        /// <summary>
        /// Adds the complement of every byte from index 3 on, skipping the start marker and bus
        /// byte, then adds 1, all modulo 256. For FF AA 01 02 10, ~0x02 = 0xFD and ~0x10 = 0xEF;
        /// their sum 0x1EC keeps 0xEC, and adding 1 gives 0xED. A list of three bytes or fewer
        /// gives 1.
        /// </summary>
        protected byte calcCheckSum(List<byte> packet)
        {
            byte checksum = 0;
            for (int i = 3; i < packet.Count; i++)
            {
                checksum += (byte)~packet[i];
            }
            checksum += 1;
            return checksum;
        }

        /// <summary>
        /// Same sum over a char buffer, but it stops two entries before the end, so the buffer's
        /// last two entries are left out. Each char is cut to its low byte before complementing.
        /// </summary>
        protected static byte calcCheckSum(char[] buffer){
            byte checksum = 0;
            for (int i = 3; i < buffer.Length - 2; i++)
            {
                checksum += (byte)~((byte)buffer[i]);
            }
            checksum += 1;
            return checksum;
        }

        /// <summary>
        /// Layout is FF AA bus address command args... checksum 0A. The checksum is computed before
        /// it and the terminator are appended, so it covers address, command and args. Each arg
        /// char keeps only its low 8 bits, and null args give a packet of seven bytes.
        /// </summary>
        protected List<byte> createPacket(byte busNum, byte address, byte command, char[] args)
        {
            List<byte> packet = new List<byte>();
            packet.Add(0xFF);
            packet.Add(0xAA);
            packet.Add(busNum);
            packet.Add(address);
            packet.Add(command);
            if(args != null)
                foreach (char c in args)
                {
                    packet.Add((byte)c);
                }
            packet.Add(calcCheckSum(packet));
            packet.Add(0x0A);

            return packet;
        }

        protected char[] addLength(char[] args)
        {
            char[] newArray = new char[args.Length + 1];
            for (int i = 0; i < args.Length; i++)
            {
                newArray[i + 1] = args[i];
            }
            newArray[0] = System.Convert.ToChar(args.Length);
            return newArray;
        }

        /// <summary>
        /// Expects a reply of five header bytes, whose fifth byte is the payload length. That
        /// header is followed by the payload as chars and then two trailing bytes, of which only
        /// the first is compared with the checksum. The payload is returned as a string, and
        /// otherwise a fixed message is returned.
        /// </summary>
        protected string readData(SerialPort sPort, List<byte> packet)
        {
            string result;

            char[] receive = new char[1];
            byte[] bList = new byte[5];
            byte[] bData = new byte[2];

            // Counted across the recursion: each timeout adds 1 and calls again, so after three
            // timed-out attempts the fourth call resets the count and returns the message.
            if (timeoutCount == 3)
            {
                timeoutCount = 0;
                return "Com Port timed out. Please check Com Port settings and try again.";
            }

            try
            {
                if (sPort.IsOpen)
                {
                    sPort.Close();
                }

                // Each attempt reopens the port with a 1-second read timeout, which applies to
                // every single byte read.
                sPort.ReadTimeout = 1000;
                sPort.Open();

                sPort.Write(packet.ToArray(), 0, packet.Count);

                for (int i = 0; i < 5; i++)
                {
                    bList[i] = (byte)sPort.ReadByte();
                }

                int length = bList[4];
                receive = new char[length];
                for (int i = 0; i < length; i++)
                {
                    receive[i] = (char)sPort.ReadByte();
                }
                for (int i = 0; i < 2; i++)
                {
                    bData[i] = (byte)sPort.ReadByte();
                }

                sPort.Close();
                timeoutCount = 0;
                // The caller's list is replaced by the received header and payload. calcCheckSum
                // then covers header bytes 3 and 4 plus the payload.
                packet.Clear();
                for (int i = 0; i < 5; i++)
                {
                    packet.Add(bList[i]);
                }
                for (int i = 0; i < length; i++)
                {
                    packet.Add((byte)receive[i]);
                }
                byte data = calcCheckSum(packet);
                if (data == bData[0])
                {
                    result = new string(receive);
                }
                else
                {
                    result = "Checksum Invalid.\n";
                }
            }
            catch (TimeoutException e)
            {
                // sendCommand uses a TimeoutException with this message to mean the port is busy;
                // it returns an empty string without counting a timeout.
                if (e.Message == "Dont close")
                    return "";
                timeoutCount += 1;
                Console.WriteLine(e.Message);
                sPort.Close();
                // The packet is still the one that was sent, because it is only cleared after a
                // complete reply, so the retry resends the same command.
                return readData(sPort, packet);
            }
            catch (Exception e)
            {
                result = "Error.\n";
                Console.WriteLine(e.ToString());
            }

            return result;
        }

        /// <summary>
        /// Makes a single attempt with a timeout chosen by the caller, and makes no retry. If the
        /// port is already open with bytes still waiting to be written, it returns an empty string
        /// and leaves the port open.
        /// </summary>
        protected string sendCommand(int timeout, SerialPort sPort, List<byte> packet)
        {
            string result = "";

            char[] receive = new char[1];


            try
            {
                if (sPort.IsOpen)
                {
                    if (sPort.BytesToWrite > 0)
                    {
                        throw new TimeoutException("Dont close");
                    }
                    sPort.Close();
                }
                sPort.ReadTimeout = timeout;
                sPort.Open();

                sPort.Write(packet.ToArray(), 0, packet.Count);
                // The first reply byte picks the result: 0xAA gives "OK\n", 0x55 gives "Checksum
                // Invalid.\n", and 0xFF starts a framed reply. Any other value is returned as
                // decimal text, for example 0x10 gives "16".
                byte val = (byte)sPort.ReadByte();
                if (val == 0xAA)
                {
                    result = "OK\n";
                }
                else if (val == 0x55)
                {
                    result = "Checksum Invalid.\n";
                }
                else if (val == 0xFF)
                {
                    byte[] bList = new byte[4];
                    // Three more bytes are read, and the third selects the format. 0xAA means OK,
                    // and decimal 45 means a second selector byte follows.
                    bList[0] = (byte)sPort.ReadByte();
                    bList[1] = (byte)sPort.ReadByte();
                    bList[2] = (byte)sPort.ReadByte();

                    if (bList[2] == 0xAA)
                    {
                        receive = new char[3];
                        receive[0] = 'O';
                        receive[1] = 'K';
                        receive[2] = '\n';
                    }
                    else if(bList[2] == 45){
                        bList[2] = (byte)sPort.ReadByte();
                        if (bList[2] == 0xAA)
                        {
                            // This extra byte is read and dropped before reporting OK.
                            sPort.ReadByte();
                            receive = "OK\n".ToCharArray();
                        }
                        else if (bList[2] == 0xAC)
                        {
                            receive = "Command Claimed. Error occured. Could not process command.\n".ToCharArray();
                        }
                        else if (bList[2] == 0x86) //MX1 status byte
                        {
                            // The length byte is read but does not size the reads; four fixed
                            // bytes follow. Knob values 1, 2 and 3 map to Forward, Off and
                            // Reverse, and anything else reads Auto. State 1 and 2 map to Forward
                            // and Reverse, and anything else reads Off.
                            int length = sPort.ReadByte();
                            int pos = sPort.ReadByte();
                            int knob = sPort.ReadByte();
                            int state = sPort.ReadByte();
                            String knobText = "Auto", stateText = "Off";
                            if (knob == 1)
                                knobText = "Forward";
                            else if (knob == 2)
                                knobText = "Off";
                            else if (knob == 3)
                                knobText = "Reverse";
                            if (state == 1)
                                stateText = "Forward";
                            else if (state == 2)
                                stateText = "Reverse";
                            receive = ("MX1: \n\tPosition" + pos + "%\n\tKnob: " + knobText + "\n\tState: " + stateText + "\n").ToCharArray();
                        }
                        else if (bList[2] == 0x6a) //send speeds
                        {
                            // Reads one byte per motor, each shown as a percentage. Only counts 6,
                            // 5, 4 and 2 have their own format; any other count, such as 3, shows
                            // only M1.
                            int length = sPort.ReadByte();
                            int[] speeds = new int[length];
                            for (int i = 0; i < length; i++)
                            {
                                speeds[i] = sPort.ReadByte();
                            }
                            if (length == 6)
                            {
                                receive = ("M1: " + speeds[0] + "% M2: " + speeds[1] + "% M3: " + speeds[2] + "% M4: " + speeds[3] + "% M5: " + speeds[4] + "% M6: " + speeds[5] + "%").ToCharArray();
                            }
                            else if (length == 5)
                            {
                                receive = ("M1: " + speeds[0] + "% M2: " + speeds[1] + "% M3: " + speeds[2] + "% M4: " + speeds[3] + "% M5: " + speeds[4] + "%").ToCharArray();
                            }
                            else if (length == 4)
                            {
                                receive = ("M1: " + speeds[0] + "% M2: " + speeds[1] + "% M3: " + speeds[2] + "% M4: " + speeds[3] + "%").ToCharArray();
                            }
                            else if (length == 2)
                            {
                                receive = ("M1: " + speeds[0] + "% M2: " + speeds[1] + "%").ToCharArray();
                            }
                            else
                            {
                                receive = ("M1: " + speeds[0] + "%").ToCharArray();
                            }
                        }
                        else if (bList[2] == 87)
                        {
                            // The length byte counts bytes, so dividing by 4 gives the number of
                            // 32-bit big-endian values; for example, 12 gives three values. Every
                            // format skips settings[0].
                            int length = sPort.ReadByte()/4;
                            int[] settings = new int[length];
                            for (int i = 0; i < length; i++)
                            {
                                settings[i] = (sPort.ReadByte() << 24) | (sPort.ReadByte() << 16) | (sPort.ReadByte() << 8) | sPort.ReadByte();
                            }
                            if (length == 3)
                            {
                                receive = ("Forward: " + settings[1] + "\nReverse: " + settings[2] + "\n").ToCharArray();
                            }
                            else if (length == 2)
                            {
                                receive = ("Relay 1: " + settings[1] + "\n").ToCharArray();
                            }
                            else if (length == 5)
                            {
                                receive = ("Relay 1: " + settings[1] + "\nRelay 2: " + settings[2] + "\nRelay 3: " + settings[3] + "\nRelay 4: " + settings[4] + "\n").ToCharArray();
                            }
                            else
                            {
                                // Lists values from index 1 on, numbered from 1. For example, four
                                // values give "Relay 1" to "Relay 3".
                                receive = String.Concat(settings.Skip(1).Select((s, i) => "Relay " + (i + 1) + ": " + s + "\n")).ToCharArray();
                            }
                        }
                        else if (bList[2] == 88)
                        {
                            // Same 4-byte big-endian reading as the settings reply, but every
                            // value is shown, numbered from 1.
                            int length = sPort.ReadByte()/4;
                            int[] motors = new int[length];
                            for (int i = 0; i < length; i++)
                            {
                                motors[i] = (sPort.ReadByte() << 24) | (sPort.ReadByte() << 16) | (sPort.ReadByte() << 8) | sPort.ReadByte();
                            }
                            if (length == 1)
                            {
                                receive = ("Motor: " + motors[0] + "\n").ToCharArray();
                            }
                            else if (length == 2)
                            {
                                receive = ("Motor 1: " + motors[0] + "\nMotor 2: " + motors[1]).ToCharArray();
                            }
                            else if (length == 4)
                            {
                                receive = ("Motor 1: " + motors[0] + "\nMotor 2: " + motors[1] + "\nMotor 3: " + motors[2] + "\nMotor 4: " + motors[3]).ToCharArray();
                            }
                            else if (length == 5)
                            {
                                receive = ("Motor 1: " + motors[0] + "\nMotor 2: " + motors[1] + "\nMotor 3: " + motors[2] + "\nMotor 4: " + motors[3] + "\nMotor 5: " + motors[4]).ToCharArray();
                            }
                            else
                            {
                                receive = String.Join("\n", motors.Select((m, i) => "Motor " + (i + 1) + ": " + m)).ToCharArray();
                            }
                        }
                        else
                        {
                            // Each relay entry is exactly 8 chars ("R1: OFF "), and the chosen
                            // template depends on the selector: 0x18 gives four relays and 0x19
                            // gives one.
                            receive = "R1: OFF R2: OFF R3: OFF R4: OFF R5: OFF R6: OFF R7: OFF R8: OFF ".ToCharArray();
                            if (bList[2] == 0x18)
                            {
                                receive = "R1: OFF R2: OFF R3: OFF R4: OFF ".ToCharArray();
                            }
                            else if (bList[2] == 0x19)
                            {
                                receive = "R1: OFF ".ToCharArray();
                            }
                            int length = sPort.ReadByte();
                            int val2 = sPort.ReadByte();
                            int index = 0;
                            // Walks bits 1, 2, 4 ... 128 of the bitmap byte, where bit k maps to
                            // relay k+1. A set bit writes 'N' and ' ' at offsets 5 and 6, turning
                            // "OFF" into "ON ". For example, 0x05 marks R1 and R3 ON.
                            for (int i = 1; i < 256; i = i << 1)
                            {
                                if ((i & val2) > 0)
                                {
                                    receive[5 + index * 8] = 'N';
                                    receive[6 + index * 8] = ' ';
                                }
                                index += 1;
                            }
                        }
                    }
                    else
                    {
                        // For any other selector, the next byte is a length and that many chars
                        // form the text.
                        int length = (byte)sPort.ReadByte();
                        receive = new char[length];
                        for (int i = 0; i < length; i++)
                        {
                            receive[i] = (char)sPort.ReadByte();
                        }
                    }

                    byte[] bData = new byte[2];
                    // The two trailing bytes are consumed here but are not compared with any
                    // checksum.
                    for (int i = 0; i < 2; i++)
                    {
                        bData[i] = (byte)sPort.ReadByte();
                    }

                    result = new string(receive);
                }
                else
                {
                    result = Convert.ToString(val);
                }
                sPort.Close();
            }
            catch (TimeoutException e)
            {
                if (e.Message == "Dont close")
                    return "";
                // A timeout is not retried here; the caller receives this message.
                result = "Com Port has timed out. Please check Com Port Settings and try again.\n";
                Console.WriteLine(e.ToString());
                sPort.Close();
                return result;
            }
            catch (Exception e)
            {
                result = "Error.\n";
                Console.WriteLine(e.ToString());
                sPort.Close();
            }
            return result;
        }

        /// <summary>
        /// Writes the packet one byte at a time and then reads an 8-byte header. Header bytes 4 to
        /// 7 hold a big-endian 32-bit data length, so 00 01 00 00 means 65536 bytes. The data and
        /// two trailing bytes follow. A reply whose first trailing byte matches the checksum
        /// returns the data; otherwise the method returns null.
        /// </summary>
        protected byte[] readRawData(SerialPort sPort, List<byte> packet)
        {
            byte[] result;

            // Two timed-out attempts are allowed. The count goes 0 to 1 to 2, and the third call
            // resets it and returns null.
            if (timeoutCount == 2)
            {
                timeoutCount = 0;
                return null;
            }

            try
            {
                if (sPort.IsOpen)
                {
                    sPort.Close();
                }

                sPort.ReadTimeout = 4000;
                // Sized so a large block can sit in the driver buffer while it is read one byte at
                // a time.
                sPort.ReadBufferSize = 270000;
                sPort.Open();

                for (int i = 0; i < packet.Count; i++ )
                    sPort.Write(packet.ToArray(), i, 1);

                byte[] header = new byte[8];
                for (int i = 0; i < 8; i++)
                {
                    header[i] = (byte)sPort.ReadByte();
                }
                uint length = (((uint)header[4] << 24) & 0xFF000000) | (((uint)header[5] << 16) & 0xFF0000) | (((uint)header[6] << 8) & 0xFF00) | ((uint)header[7] & 0xFF);
                List<byte> data = new List<byte>();
                for (uint i = 0; i < length; i++)
                {
                    data.Add((byte)sPort.ReadByte());
                }
                byte[] csum = new byte[2];
                for (int i = 0; i < 2; i++)
                {
                    csum[i] = (byte)sPort.ReadByte();
                }

                timeoutCount = 0;
                packet.Clear();
                for (int i = 0; i < 8; i++)
                {
                    packet.Add(header[i]);
                }
                for (int i = 0; i < data.Count; i++)
                {
                    packet.Add(data[i]);
                }
                // Checked over the rebuilt header plus data from index 3 on. On a mismatch, the
                // unread input is discarded so it is not mixed into a later reply.
                byte val = calcCheckSum(packet);
                if (val == csum[0])
                {
                    result = data.ToArray();
                }
                else
                {
                    result = null;
                    sPort.DiscardInBuffer();
                }
                sPort.Close();
            }
            catch (TimeoutException e)
            {
                timeoutCount += 1;
                Console.WriteLine(e);
                result = readRawData(sPort, packet);
            }
            catch (Exception e)
            {
                result = null;
                Console.WriteLine(e);
            }
            // Runs on every return, including each level of the retry recursion, so the port is
            // left with a 3-second read timeout.
            sPort.ReadTimeout = 3000;
            return result;
        }


    }
}
