/*
 * Covers how Form1 finds and opens its serial port. The tests cover detecting the adapter at
 * start, refreshing the port list with or without the adapter filter, rebuilding the port from the
 * parameter boxes, and picking a board by address and bus. Each test builds a Link before the
 * Window, so the window starts against the ports the Link registered.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ConnectionTests
{
    [Fact]
    public void StartSelectsTheBoardsPortAndReadStatusReachesIt()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            Assert.Equal(link.Com, w.Control<ComboBox>("cbSerialPort").Text);
            // A found adapter opens with no dialog.
            Assert.Empty(Dialogs.Shown);
            Assert.Contains("MODEL=SXH", w.Click("btnStatus_Click"));
        }
    }

    [Fact]
    public void StartWithNoAdapterSaysUnableToDetectAndStillOpens()
    {
        using (var link = new Link())
        {
            // Deleting the Link's entry for its port before the window starts leaves no adapter to
            // detect.
            System.IO.File.Delete(System.IO.Path.Combine(link.PnpDir, link.Com + ".txt"));
            using (var w = new Window())
            {
                Assert.Contains(Dialogs.Shown, d => d.Contains("Unable to detect USB SyraNia"));
                Assert.Equal(0, w.Control<ComboBox>("cbSerialPort").Items.Count);
            }
        }
    }

    [Fact]
    public void RefreshListsTheBoardsAdaptersAndShowAllPortsListsEveryUsbSerialPort()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // Another vendor's adapter matches the query's LIKE (case aside) but not the FTDI id;
            // an entity not named as a USB serial port is left out by the LIKE itself.
            link.Register("COM97", @"USB\VID_067B+PID_2303", "usb serial port (COM97)");
            link.Register("COM98", @"FTDIBUS\VID_0403+PID_6015", "Communications Port (COM98)");
            link.Register("COM99", @"FTDIBUS\VID_0403+PID_6015", "USB Serial Port (COM99)");
            w.Click("btnRefresh_Click");
            var ports = w.Control<ComboBox>("cbSerialPort");
            // Only entries that match both the LIKE and the adapter id are listed.
            Assert.Equal(new[] { link.Com, "COM99" }, ports.Items.Cast<string>().OrderBy(p => p));
            Assert.True(ports.Enabled);

            // Show All drops the id test but keeps the LIKE, so COM97 joins and COM98 stays out.
            // It also makes the parameter panel visible.
            w.Control<CheckBox>("chkShowAll").Checked = true;
            Assert.Equal(new[] { link.Com, "COM97", "COM99" }, ports.Items.Cast<string>().OrderBy(p => p));
            Assert.True(w.Control<Panel>("pnlParameters").Visible);
        }
    }

    [Fact]
    public void SetParametersRebuildsThePortWithTheChosenSettings()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // Indexes 3, 1, 1 and 2 map to 9600 baud, 7 data bits, odd parity and two stop bits,
            // as the asserts show.
            w.Control<ComboBox>("cmbBaud").SelectedIndex = 3;
            w.Control<ComboBox>("cmbDataBits").SelectedIndex = 1;
            w.Control<ComboBox>("cmbParity").SelectedIndex = 1;
            w.Control<ComboBox>("cmbStopBits").SelectedIndex = 2;
            w.Click("btnSetComm_Click");
            // sPort is a non-public field read by reflection. Set Parameters replaces it but keeps
            // the port name.
            var port = (System.IO.Ports.SerialPort)w.Field("sPort");
            Assert.Equal(link.Com, port.PortName);
            Assert.Equal(9600, port.BaudRate);
            Assert.Equal(7, port.DataBits);
            Assert.Equal(System.IO.Ports.Parity.Odd, port.Parity);
            Assert.Equal(System.IO.Ports.StopBits.Two, port.StopBits);

            // The "0" entry opens with one stop bit, which SerialPort accepts.
            w.Control<ComboBox>("cmbStopBits").SelectedIndex = 0;
            w.Click("btnSetComm_Click");
            Assert.Equal(System.IO.Ports.StopBits.One, ((System.IO.Ports.SerialPort)w.Field("sPort")).StopBits);
        }
    }

    [Fact]
    public void DeviceAddressAndBusNumberChooseTheBoard()
    {
        using (var link = new Link("SXH:0:1", "RD8:0:2", "SXC:254:2"))
        using (var w = new Window())
        {
            // Select(2) alone reaches the board on bus 0; bus index 1 reaches the one registered
            // on bus 254 at the same address.
            w.Select(2);
            Assert.Contains("MODEL=RD8", w.Click("btnStatus_Click"));
            w.Select(2, 1);
            Assert.Contains("MODEL=SXC", w.Click("btnStatus_Click"));
            // No board sits at address 9, so the status request times out.
            w.Select(9);
            Assert.Contains("Com Port timed out", w.Click("btnStatus_Click"));
        }
    }
}
