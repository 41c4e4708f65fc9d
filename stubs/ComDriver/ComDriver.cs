// Stand-in for the FTDI driver installer (ComDriver.exe, a Windows program) that Drivers >
// Install Drivers starts. Off Windows there is nothing to install: it reports whether this
// machine's kernel offers the FTDI USB-serial driver, which is what the installer sees to.
using System.IO;
using System.Windows.Forms;

static class ComDriver
{
    const string Driver = "/sys/bus/usb-serial/drivers/ftdi_sio";

    static void Main()
    {
        MessageBox.Show(Directory.Exists(Driver)
            ? "The FTDI USB serial driver (ftdi_sio) is loaded: nothing to install."
            : "The FTDI USB serial driver (ftdi_sio) is not loaded on this machine (" + Driver + " is missing).",
            "COM Port Drivers");
    }
}
