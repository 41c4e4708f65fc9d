/*
 * Provides helpers for a Windows Forms data logger. setTime captures the local date and time as
 * zero-padded strings in instance fields. saveLog appends a stamped line to datalog.csv, and
 * saveDataLog lets the user save a whole text block through a save dialog. formatData decodes
 * fixed-length binary records into comma-separated readings, with the fields, labels and units
 * chosen by a device type string. saveLog reads the date and time fields but never sets them, so
 * setTime must run first for a current stamp; saveDataLog calls setTime itself.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelvoRix
{
    /// <summary>
    /// Instance members share the time fields, while formatData, FormatString and customToString
    /// are static and need no instance.
    /// </summary>
    class Functions
    {
        /// <summary>
        /// These hold the parts of the last setTime call and stay null until it runs; saveLog
        /// concatenates date and time, and a null field concatenates as an empty string.
        /// </summary>
        public string day;
        public string month;
        public string year;
        public string hour;
        public string minute;
        public string second;
        /// <summary>
        /// date has the form "MM-DD-YYYY" and time the 24-hour form "HH:MM:SS", since DateTime.Hour
        /// runs from 0 to 23.
        /// </summary>
        public string date;
        public string time;

        /// <summary>
        /// Reads each part from DateTime.Now, pads every part except the year to two digits, and
        /// fills date and time. For month 3 and day 7 the parts become "03" and "07", date becomes
        /// "03-07-" plus the four-digit year, and the return value is "0307" plus the year with no
        /// separators.
        /// </summary>
        public string setTime()
        {
            this.day = DateTime.Now.Day.ToString();
            this.month = DateTime.Now.Month.ToString();
            this.year = DateTime.Now.Year.ToString();
            this.hour = DateTime.Now.Hour.ToString();
            this.minute = DateTime.Now.Minute.ToString();
            this.second = DateTime.Now.Second.ToString();

            //add zero if only 1 digit
            this.day = FormatString(this.day);
            this.month = FormatString(this.month);
            this.date = this.month + "-" + this.day + "-" + this.year;

            this.hour = FormatString(this.hour);
            this.minute = FormatString(this.minute);
            this.second = FormatString(this.second);
            this.time = this.hour + ":" + this.minute + ":" + this.second;

            day = FormatString(day);
            month = FormatString(month);
            return this.month + this.day + this.year;
        }

        /// <summary>
        /// Blocks the calling thread for the given number of milliseconds.
        /// </summary>
        public void wait(int ms)
        {
            System.Threading.Thread.Sleep(ms);
        }

        /// <summary>
        /// Keeps at most the first two characters and left-pads a single character with "0". So "5"
        /// becomes "05" and "12" stays "12", while null comes back null and an empty string stays
        /// empty.
        /// </summary>
        private static string FormatString(string str)
        {
            if (str == null)
            {
                return null;
            }
            else
            {
                str = str.Substring(0, Math.Min(2, str.Length));
                if (str.Length == 1)
                {
                    str = "0" + str;
                }
            }
            return str;
        }

        /// <summary>
        /// Splits on spaces, '=' and '_', drops empty pieces and joins the rest with commas, so
        /// "TEMP = 21.5 C" gives "TEMP,21.5,C". Null input throws.
        /// </summary>
        private string Replace(string str)
        {
            char[] delims = { ' ', '=', '_' };
            string[] words = str.Split(delims, StringSplitOptions.RemoveEmptyEntries);

            String ret = String.Join(",", words);
            return ret;
        }

        /// <summary>
        /// Splits on spaces and '=' and drops empty pieces, so "TEMP=21.5 C" gives ["TEMP", "21.5",
        /// "C"]. Unlike Replace, underscores stay inside the tokens, and null input throws.
        /// </summary>
        public string[] Parse(string str)
        {
            char[] delims = { ' ', '=' };
            string[] words = str.Split(delims, StringSplitOptions.RemoveEmptyEntries);
            return words;
        }

        /// <summary>
        /// Returns true for an empty string or any text containing a period, such as "21.5", and
        /// false for "215". A null argument fails the empty test and then throws on Contains.
        /// </summary>
        public bool checkValue(string str)
        {
            if ((str == "") || (str.Contains(".")))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends one CSV row of the form date, time, tokens to datalog.csv under logpath. Each
        /// call opens and closes the file, so rows from separate calls accumulate.
        /// </summary>
        public void saveLog(string line, string logpath)
        {
            // The error texts that readData returns are kept out of the log, exactly and
            // case-sensitively. Any other wording is logged.
            if ((line == "Com Port timed out. Please check Com Port settings and try again.") ||
                (line == "Error.\n") ||
                (line == "Checksum Invalid.\n"))
            {
                return;
            }
            // Turning the separators into commas makes each token of the line its own column after
            // the date and time columns.
            line = Replace(line);
            string msg = date + "," + time + "," + line;
            // logpath is joined with a backslash, so the path is built in Windows style whether or
            // not logpath ends in one.
            string filename = logpath + "\\datalog.csv";


            try
            {
                // Opening with append set to true creates the file when it is missing and
                // otherwise adds to its end. Any exception during the write is swallowed, so a
                // failed write leaves no trace.
                StreamWriter sr = new StreamWriter(filename, true);
                sr.WriteLine(msg);
                sr.Close();
                sr.Dispose();
            }
            catch
            {
                //No Permission to open folder for log creation
            }
        }

        /// <summary>
        /// Refreshes the time fields, then offers a save dialog that starts in the user's documents
        /// folder and proposes "Log_" plus the date, e.g. "Log_03-07-" plus the year and ".csv".
        /// Any exception ends in one error message box.
        /// </summary>
        public void saveDataLog(string data)
        {

            try
            {
                setTime();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string filename = "Log_" + date + ".csv";
                saveFileDialog.FileName = filename;
                saveFileDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // WriteAllText replaces any existing file with data. If the dialog is
                    // cancelled, no file is written and no message appears.
                    File.WriteAllText(saveFileDialog.FileName, data);
                }
            }
            catch
            {
                MessageBox.Show("Failed to save file.", "Error", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Divides value by 10 to the power numPlaces and formats the result with the current
        /// culture's default double format. For example, 2153 with numPlaces 2 gives 21.53, and a
        /// negative short such as -512 gives -5.12.
        /// </summary>
        private static string customToString(short value, int numPlaces, int showPlaces)
        {
            int Offset = (int)Math.Pow(10, numPlaces);
            double decVal = value / (double)Offset;
            string str = decVal.ToString();
            return str;

        }
        /// <summary>
        /// Walks data record by record and appends one text line per record, so the result holds
        /// every record in input order. A null array returns "Error.\n", which saveLog leaves out
        /// of the log.
        /// </summary>
        public static string formatData(byte[] data, string deviceType)
        {
            if (data == null)
            {
                return "Error.\n";
            }
            string temp = "";
            int index = 0;
            while (index < data.Length)
            {
                // Each record starts with month, day, hour, minute and second, one byte each.
                // After them come 16-bit values stored high byte first.
                byte month = data[index];
                byte day = data[index + 1];
                byte hour = data[index + 2];
                byte minute = data[index + 3];
                byte second = data[index + 4];
                // Bytes 0x08 then 0x6A combine to (0x08 << 8) | 0x6A = 2154, which most labels
                // render as 21.54. A high byte of 0x80 or more yields a negative short, e.g. 0xFF
                // then 0x38 gives -200.
                short msg1 = (short)(data[index + 5] << 8);
                msg1 = (short)(msg1 | (short)(data[index + 6]));
                short msg2 = (short)(data[index + 7] << 8);
                msg2 = (short)(msg2 | (short)(data[index + 8]));
                short msg3 = 0;
                short msg4 = 0;
                // PHX records carry no third or fourth value, so msg3 and msg4 stay 0 for them.
                if (deviceType != "PHX")
                {
                    msg3 = (short)(data[index + 9] << 8);
                    msg3 = (short)(msg3 | (short)(data[index + 10]));
                    msg4 = (short)(data[index + 11] << 8);
                    msg4 = (short)(msg4 | (short)(data[index + 12]));
                }

                short msg5 = 0;
                short msg6 = 0;
                // Only these types read a fifth value from bytes 13 and 14, and SXG and SXW also
                // read a sixth from bytes 15 and 16. Every other type leaves msg5 and msg6 at 0.
                switch (deviceType)
                {
                    case "SXC":
                        {
                            msg5 = (short)(data[index + 13] << 8);
                            msg5 = (short)(msg5 | (short)(data[index + 14]));
                            break;
                        }
                    case "SXG":
                    case "SXW":
                        {
                            msg5 = (short)(data[index + 13] << 8);
                            msg5 = (short)(msg5 | (short)(data[index + 14]));

                            msg6 = (short)(data[index + 15] << 8);
                            msg6 = (short)(msg6 | (short)(data[index + 16]));

                            break;
                        }
                    case "GXH":
                    case "GXH+":
                    case "SXHF-ORP":
                        {
                            msg5 = (short)(data[index + 13] << 8);
                            msg5 = (short)(msg5 | (short)(data[index + 14]));
                            break;
                        }
                }

                // The stamp parts are not padded, so month 3, day 7 and time 9:05:02 are written
                // as "3-7 9:5:2".
                temp = temp + month.ToString() + "-" + day.ToString() + " " + hour.ToString() + ":" + minute.ToString() + ":" + second.ToString() + ","; //datestamp

                // A type not listed here still gets its stamp and trailing comma but no values and
                // no newline, so the next record's text runs on in the same line.
                switch (deviceType)
                {
                    case "SXE":
                    case "SXC+":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,RH=," + customToString(msg2, 2, 1) + ",%,"
                                + "LIGHT=," + msg3.ToString() + ",W/M2,CO2=," + msg4.ToString() + ",PPM\n";
                            break;
                        }
                    case "SXC":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,RH=," + customToString(msg2, 2, 1) + ",%,"
                               + "LIGHT=," + msg3.ToString() + ",W/M2,CO2=," + msg4.ToString() + ",PPM,IR=,"
                               + customToString(msg5, 2, 1) + ",C\n";
                            break;
                        }
                    case "SXG":
                    case "SXW":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,RH=," + customToString(msg2, 2, 1) + ",%,"
                               + "LIGHT=," + msg3.ToString() + ",W/M2,CO2=," + msg4.ToString() + ",PPM,WINDSPEED=," + msg5.ToString() + ",MPH,DIRECTION=,"
                               + msg6.ToString() + ",DEG\n";
                            break;
                        }
                    case "SXHM":
                    case "SXH":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH,EC=," + msg3.ToString() +
                                "\n";
                            break;
                        }
                    case "SXHM-ORP":
                    case "SXH-ORP":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH,EC=,"
                                + msg3.ToString() + ",uS,ORP=," + msg4.ToString() + ",mV\n";
                            break;
                        }
                    case "SXHM-DO":
                    case "SXH-DO":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH,EC=,"
                                + msg3.ToString() + ",uS,DO=," + customToString(msg4, 2, 1) + ",mg/L\n";
                            break;
                        }
                    case "SXHF":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH,EC=,"
                                + msg3.ToString() + ",FLOW=," + customToString(msg4, 2, 1) + ",gpm\n";
                            break;
                        }
                    case "SXHF-ORP":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH,EC=,"
                                + msg3.ToString() + ",FLOW=," + customToString(msg4, 2, 1) + ",gpm,ORP=," + msg5.ToString() + ",mV\n";
                            break;
                        }
                    case "GXH":
                    case "GXH+":
                        {
                            // These types label the temperature F, where every other type uses C.
                            // The number is scaled the same way, by 100.
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",F,PH=," + customToString(msg2, 2, 2) + ",pH,EC=," + msg3.ToString() + ",uS" +
                                ",ORP=," + msg4.ToString() + ",mV,DO=," + customToString(msg5, 2, 1) + ",mg/L\n";
                            break;
                        }
                    // SXO prints only the fourth value; bytes 5 to 8 are still decoded into msg1
                    // and msg2 but not written.
                    case "SXO":
                        {
                            temp = temp + "DO=," + customToString(msg4, 2, 1) + ",mg/L\n";
                            break;
                        }
                    case "SXO+PH":
                        {
                            temp = temp + "DO=," + customToString(msg4, 2, 1) + ",mg/L,TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH\n";
                            break;
                        }
                    case "SXO+PHEC":
                        {
                            temp = temp + "DO=," + customToString(msg4, 2, 1) + ",mg/L,TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) +
                                ",pH,EC=," + msg3.ToString() + ",uS\n";
                            break;
                        }
                    case "PHX":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH\n";
                            break;
                        }
                    // PHX+ORP and PHX+DO do not equal "PHX", so msg3 is read from bytes 9 and 10
                    // for them, within their 13-byte stride.
                    case "PHX+ORP":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH,ORP=," + msg3.ToString() +
                                ",mV\n";
                            break;
                        }
                    case "PHX+DO":
                        {
                            temp = temp + "TEMP=," + customToString(msg1, 2, 1) + ",C,PH=," + customToString(msg2, 2, 2) + ",pH,DO=," + customToString(msg3, 2, 1) +
                                ",mg/L\n";
                            break;
                        }
                }
                // Record stride depends on device type. Any type containing "SXC" (SXC, SXC+),
                // plus SXW, SXG and SXE, takes 17 bytes; GXH, GXH+ and SXHF-ORP take 15; every other
                // type takes 13. The input length must be a whole number of records, or a read past the
                // end throws IndexOutOfRangeException.
                if (deviceType == "SXW" || deviceType == "SXG" || deviceType == "SXE" || deviceType.Contains("SXC"))
                {
                    // SXE and SXC+ advance 17 bytes even though only their first 13 bytes are
                    // decoded. A deviceType of null throws here on Contains.
                    index = index + 17;
                }
                else if (deviceType == "GXH" || deviceType == "GXH+" || deviceType == "SXHF-ORP")
                {
                    index = index + 15;
                }
                else
                {
                    index = index + 13;


                }
            }
            // With an empty array the loop never runs and the result is an empty string.
            return temp;
        }
        /// <summary>
        /// climate takes the value of hydroSXO, 6, and later members count on from it. So
        /// climateWeather equals hydroF at 7, climateLCD equals hydroORPF at 8, and climateWLCD
        /// through climateR are 9 to 11. Equal values compare as equal and cannot both be switch
        /// cases.
        /// </summary>
        public enum BoardTypes
        {
            hydro,
            hydroORP,
            hydroDO,
            hydroPH,
            hydroPH_ORP,
            hydroPH_DO,
            hydroSXO,
            hydroF,
            hydroORPF,
            climate = hydroSXO,
            climateWeather,
            climateLCD,
            climateWLCD,
            climatePlus,
            climateR
        }

        /// <summary>
        /// This and each enum below lack explicit values, so their members are numbered from 0 in
        /// declaration order.
        /// </summary>
        public enum DXTypes
        {
            DXIO,
            DXI8,
            DXO8,
            DXR6,
            RD1,
            RD2,
        }
        public enum DozerTypes
        {
            dozerAD1,
            dozerAD2,
            dozerAD4,
            dozerAD5,
            dozerAD6,
            dozerAD7,
            dozerAD8
        }
        public enum GXHTypes
        {
            GXH,
            GXH_ORP,
            GXH_DO,
            GXHPlus,
            GXHF,
            GXHF_ORP,
            GXHF_DO,
            GXHFPlus
        }
        public enum MOXTypes
        {
            MOX,
            MOX_PH,
            MOX_PHEC
        }
        public enum RDTypes
        {
            RD8
        }
        public enum RXTypes
        {
            RX4,
        }
        public enum SXLTypes
        {
            SXLV10,
            SXLV30
        }
        public enum SXOTypes
        {
            SXO,
            SXO_PH,
            SXO_PHEC
        }
        public enum VXTypes
        {
            VX12,
            VX8
        }

    }

}
