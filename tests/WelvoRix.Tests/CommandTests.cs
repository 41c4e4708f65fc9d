/*
 * Exercises Form1's command buttons through the Window helper against boards registered on a Link.
 * Each test checks both the text a click shows and the board state it changes, then reads the
 * board back with a status request. A command that left the board unreachable would therefore fail
 * too.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The Commands, Board Type, Device Address and Mini Master groups, and Heartbeat.</summary>
public class CommandTests
{
    [Fact]
    public void ReadInfoShowsTheBoardsSerialDateHardwareAndFirmware()
    {
        // The fields after the address become the serial number, manufacture date, hardware and
        // firmware lines that Read Info shows.
        using (var link = new Link("SXH:0:1:23110042:15112023:C:02.01.07"))
        using (var w = new Window())
        {
            string shown = w.Click("btnReadAll_Click");
            Assert.Contains("MODEL=SXH", shown);
            Assert.Contains("SERIAL NUMBER: 23110042", shown);
            Assert.Contains("DATE OF MANUFACTURE: 15112023", shown);
            Assert.Contains("HARDWARE VERSION: C", shown);
            Assert.Contains("FIRMWARE VERSION: 02.01.07", shown);
        }
    }

    [Fact]
    public void DetectDeviceOffersTheFamilyAndSetBoardTypeChangesTheModel()
    {
        using (var link = new Link("SXC:0:1"))
        using (var w = new Window())
        {
            w.Click("btnDetectType_Click");
            var types = w.Control<ComboBox>("cmbType");
            // Detect lists the whole SXC family; Set Board Type sends only the entry chosen in the
            // box.
            Assert.Equal(new[] { "SXC", "SXW", "SXE", "SXC+", "SXCR" }, types.Items.Cast<string>());
            types.Text = "SXW";
            Assert.Contains("OK", w.Click("btnType_Click"));
            Assert.Equal("SXW", link[1].Model);
            // The type box is disabled after a successful set.
            Assert.False(types.Enabled);
            Assert.Contains("MODEL=SXW", w.Click("btnStatus_Click"));
        }
    }

    [Fact]
    public void CommissionMovesTheBoardAndResetSendsItToAddress255()
    {
        using (var link = new Link("SXH:0:1", "RD8:0:2"))
        using (var w = new Window())
        {
            w.Select(2);
            // Address index 7 gives address 7 and bus index 2 gives bus 253, as the asserts below
            // show.
            w.Control<ComboBox>("cmbDeviceAddress").SelectedIndex = 7;
            w.Control<ComboBox>("cmbDeviceBus").SelectedIndex = 2;
            Assert.Contains("OK", w.Click("btnCommission_Click"));
            Assert.Equal(7, link.Bus.Boards[1].Address);
            Assert.Equal(253, link.Bus.Boards[1].Bus);

            w.Select(7, 2);
            Assert.Contains("MODEL=RD8", w.Click("btnStatus_Click"));
            Assert.Contains("OK", w.Click("btnResetDevice_Click"));
            // The board answers at its new address and bus until reset, which moves it to address
            // 255 on bus 0.
            Assert.Equal(255, link.Bus.Boards[1].Address);
            Assert.Equal(0, link.Bus.Boards[1].Bus);
        }
    }

    [Fact]
    public void MiniMasterWriteSetsTheFlag()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            w.Control<RadioButton>("miniMaster").Checked = true;
            Assert.Contains("OK", w.Click("miniMasterBTN_Click"));
            // The radio buttons only pick the value; Write must be clicked for the board's flag to
            // change.
            Assert.True(link[1].MiniMaster);
            Assert.Contains("MMASTER=1", w.Click("btnStatus_Click"));
            w.Control<RadioButton>("slave").Checked = true;
            w.Click("miniMasterBTN_Click");
            Assert.False(link[1].MiniMaster);
        }
    }

    [Fact]
    public void HeartbeatSetsTheBoardsClockWithoutAnAnswer()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // Setting the board clock 40 days back makes the heartbeat's clock set visible.
            link[1].ClockOffset = TimeSpan.FromDays(-40);
            w.Control<CheckBox>("chkHeartbeat").Checked = true;
            // Unchecking stops the timer, and the tick is then fired by hand, so exactly one
            // heartbeat goes out.
            Assert.True(w.Control<Timer>("timer2").Enabled);
            w.Control<CheckBox>("chkHeartbeat").Checked = false;
            Assert.Contains("Heartbeat Sent: ", w.Click("timer2_Tick"));
            // No answer is awaited, so the board's clock may change after the click returns. The
            // loop waits up to 20 × 50 ms for it to come within five seconds.
            for (int i = 0; i < 20 && Math.Abs(link[1].ClockOffset.TotalSeconds) > 5; i++)
                System.Threading.Thread.Sleep(50);
            Assert.True(Math.Abs(link[1].ClockOffset.TotalSeconds) < 5);
            // A status request right after the heartbeat still gets its own reply.
            Assert.Contains("MODEL=SXH", w.Click("btnStatus_Click"));
        }
    }
}
