/*
 * Drives Form1's output buttons against pump, relay, MX1 and analog boards on a Link, then reads
 * back both the text shown and the board's state. Command clicks show "OK\n\n" where the board's
 * reply alone decodes as "OK\n", while the settings readouts end in a single newline. The lifespan
 * readouts count switch-ons, so each test's earlier clicks feed the counts it checks last.
 */
using System;
using System.Windows.Forms;
using Xunit;

/// <summary>The Pumps, Relays and Analog Output tabs and the MX1 group.</summary>
public class OutputTabTests
{
    [Fact]
    public void PumpButtonsRunStopAndReportThePumps()
    {
        using (var link = new Link("SXH:0:1", "AD6:0:3"))
        using (var w = new Window())
        {
            w.Select(3);
            var doser = link[3];
            // The duration and the trkPump1 speed apply to whichever pump button is clicked, so
            // here pump 2 runs at 40 %.
            w.Type("txtDuration", "30");
            w.Control<TrackBar>("trkPump1").Value = 40;
            Assert.Equal("OK\n\n", w.Click("btnPump2_Click"));
            Assert.Equal("M1: 0% M2: 40% M3: 0% M4: 0% M5: 0% M6: 0%\n", w.Click("getPumpSettingsBTN_Click"));

            w.Control<TrackBar>("trkPump1").Value = 70;
            // Run All uses the same slider for all six pumps.
            w.Click("btnPumpAll_Click");
            Assert.Equal("M1: 70% M2: 70% M3: 70% M4: 70% M5: 70% M6: 70%\n", w.Click("getPumpSettingsBTN_Click"));
            Assert.Equal("OK\n\n", w.Click("stopAllBtn_Click"));
            Assert.Equal("M1: 0% M2: 0% M3: 0% M4: 0% M5: 0% M6: 0%\n", w.Click("getPumpSettingsBTN_Click"));

            // Motor 2 ran twice (alone, then with all); the rest ran once.
            Assert.Equal("Motor 1: 1\nMotor 2: 2\nMotor 3: 1\nMotor 4: 1\nMotor 5: 1\nMotor 6: 1\n", w.Click("lifespanDozerBTN_Click"));
        }
    }

    [Fact]
    public void RelayButtonsSwitchAndReportTheRelays()
    {
        using (var link = new Link("SXH:0:1", "RD8:0:2"))
        using (var w = new Window())
        {
            w.Select(2);
            var relays = link[2];
            // Each relay button toggles its relay and shows the new state in its text.
            Assert.Equal("OK\n\n", w.Click("btnRelay3_Click"));
            Assert.Equal("ON", w.Control<Button>("btnRelay3").Text);
            Assert.True(relays.RelayOn(3));
            Assert.Equal("R1: OFF R2: OFF R3: ON  R4: OFF R5: OFF R6: OFF R7: OFF R8: OFF \n", w.Click("getRelaySettings_Click"));
            w.Click("btnRelay3_Click");
            Assert.False(relays.RelayOn(3));

            w.Click("btnRelaysOn_Click");
            Assert.Equal("R1: ON  R2: ON  R3: ON  R4: ON  R5: ON  R6: ON  R7: ON  R8: ON  \n", w.Click("getRelaySettings_Click"));
            w.Click("btnRelaysOff_Click");
            Assert.Equal("OFF", w.Control<Button>("btnRelay8").Text);
            Assert.False(relays.RelayOn(8));

            // txtBits is a bitmask: 5 sets bits 0 and 2, so R1 and R3 go on and the rest off.
            w.Type("txtBits", "5");
            Assert.Equal("OK\n", w.Click("button5_Click"));
            Assert.Equal("R1: ON  R2: OFF R3: ON  R4: OFF R5: OFF R6: OFF R7: OFF R8: OFF \n", w.Click("getRelaySettings_Click"));
            // Only switch-ons count. Relay 1 was switched on by All On and the mask. Relay 3 was
            // switched on by its button, All On and the mask.
            Assert.Equal("Relay 1: 2\nRelay 2: 1\nRelay 3: 3\nRelay 4: 1\nRelay 5: 1\nRelay 6: 1\nRelay 7: 1\nRelay 8: 1\n\n", w.Click("lifespanBTN_Click"));

            // Relay 4 gets 600 on and 300 off.
            w.Type("relayNumTXT", "4"); w.Type("onTimeTXT", "600"); w.Type("offTimeTXT", "300");
            Assert.Equal("OK\n\n", w.Click("onOffTimeBTN_Click"));
            Assert.Equal(600, relays.OnTime[4]);
            Assert.Equal(300, relays.OffTime[4]);
            w.Type("timeoutTXT", "90");
            Assert.Equal("OK\n\n", w.Click("funcTimeoutBTN_Click"));
            Assert.Equal(90, relays.FunctionTimeout);
        }
    }

    [Fact]
    public void RequestsForHardwareTheBoardLacksAreRefused()
    {
        using (var link = new Link("SXH:0:1"))
        using (var w = new Window())
        {
            // An SXH has no relays, pumps or analog outputs, so the board refuses each command.
            Assert.Equal("Command Claimed. Error occured. Could not process command.\n\n", w.Click("btnRelay1_Click"));
            Assert.Equal("Command Claimed. Error occured. Could not process command.\n\n", w.Click("btnPump1_Click"));
            Assert.Equal("Command Claimed. Error occured. Could not process command.\n\n", w.Click("btnSetVoltage_Click"));
        }
    }

    [Fact]
    public void Mx1ButtonsMoveTheMotorAndReportIt()
    {
        using (var link = new Link("SXH:0:1", "MX1:0:4"))
        using (var w = new Window())
        {
            w.Select(4);
            var mx1 = link[4];
            // After the percentage is set, the motor sits at 50 % with the knob on Auto and the
            // state Off.
            w.Type("setTravelTXT", "100");
            Assert.Equal("OK\n\n", w.Click("setTravelBTN_Click"));
            Assert.Equal(100, mx1.TravelTime);
            w.Type("setPercentTXT", "50");
            Assert.Equal("OK\n\n", w.Click("setPercentBTN_Click"));
            Assert.Equal("MX1: \n\tPosition50%\n\tKnob: Auto\n\tState: Off\n\n", w.Click("getPosBTN_Click"));

            w.Type("MX1fwdTimeTXT", "20");
            // Each direction radio starts the motor with its time box; Off stops it before the
            // next one.
            w.Control<RadioButton>("fwdBTN").Checked = true;
            Assert.Contains("State: Forward", w.Click("getPosBTN_Click"));
            w.Control<RadioButton>("offBTN").Checked = true;
            Assert.Contains("State: Off", w.Click("getPosBTN_Click"));
            w.Type("MX1revTimeTXT", "20");
            w.Control<RadioButton>("revBtn").Checked = true;
            Assert.Contains("State: Reverse", w.Click("getPosBTN_Click"));
            w.Control<RadioButton>("offBTN").Checked = true;

            // Moving from 50 % to 80 % runs Forward.
            w.Type("moveMX1TXT", "80");
            Assert.Equal("OK\n\n", w.Click("moveMX1BTN_Click"));
            Assert.Contains("State: Forward", w.Click("getPosBTN_Click"));
            // Forward counts the radio run and the move; Reverse counts the single radio run.
            Assert.Equal("Forward: 2\nReverse: 1\n\n", w.Click("lifespanBTN_Click"));
        }
    }

    [Fact]
    public void AnalogOutputTabSetsVoltageAndDuty()
    {
        using (var link = new Link("SXH:0:1", "RD8:0:2"))
        using (var w = new Window())
        {
            w.Select(2);
            // Output index 2 at 7 V is stored as 7000 mV in slot 2; the other outputs stay 0.
            w.Control<ComboBox>("cmbVoltageOutput").SelectedIndex = 2;
            w.Control<TrackBar>("trkVoltage").Value = 7;
            Assert.Equal("OK\n\n", w.Click("btnSetVoltage_Click"));
            Assert.Equal(new[] { 0, 0, 7000, 0 }, link[2].AnalogMillivolts);
            // FET box index 1 sets FetDuty[2].
            w.Control<ComboBox>("cmbFET").SelectedIndex = 1;
            w.Control<TrackBar>("trkPWM").Value = 60;
            Assert.Equal("OK\n\n", w.Click("btnPWM_Click"));
            Assert.Equal(60, link[2].FetDuty[2]);
        }
    }
}
