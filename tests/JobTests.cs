using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace NoniusCalibrationApp.Tests
{
    /// <summary>
    /// One test a job, through the form's own controls.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void ConnectOnRevision2GoesThroughRmuAndUnlocksTheControls()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // With the stub's own registers the connection goes through RMU.
                Assert.IsType<RMU>(h.Form.NoniusID);
                Assert.True(h.Get<Button>("butSetToZero").Enabled);
                Assert.False(h.Get<Button>("butConnect").Enabled);
                // Chartreuse marks a connected encoder, and Tomato a failed or closed one.
                Assert.Equal(Color.Chartreuse, h.Get<Label>("labMUStatus").BackColor);
            }
        }

        [Fact]
        public void ConnectOnRevision16SwitchesToRmu150()
        {
            using (var h = new Harness("HARD_REV=16"))
            {
                h.Connect();
                Assert.IsType<RMU150>(h.Form.NoniusID);
                Assert.True(h.Get<CheckBox>("chBoxDirOfRotSerAndInc").Enabled);
            }
        }

        [Fact]
        public void ConnectRefusesAnUnknownRevision()
        {
            // 9 matches neither revision the other tests connect with.
            using (var h = new Harness("HARD_REV=9"))
            {
                h.Connect();
                Assert.Contains("Not recognize Encoder version", h.Log);
                Assert.False(h.Get<Button>("butSetToZero").Enabled);
                Assert.Equal(Color.Tomato, h.Get<Label>("labMUStatus").BackColor);
            }
        }

        [Fact]
        public void ConnectWithoutInterfaceFailsItsDetection()
        {
            using (var h = new Harness())
            {
                // With no device file the interface is not found. Dispose still deletes without
                // error.
                File.Delete(h.DevicePath);
                h.Connect();
                Assert.Contains("Encoder interface detection...  Error", h.Log);
                Assert.Equal(Color.Tomato, h.Get<Label>("labInterfaceConnectStatus").BackColor);
            }
        }

        /// <summary>
        /// All four rows show the count 123456. 1E240 and 11110001001000000 are that count, and
        /// 84.771 is 123456 × 360 / 2^19, 19 bits being the resolution the info box reports. The
        /// single-turn text is padded to 7 characters (binary to 20), and the multi-turn text to 5.
        /// </summary>
        [Theory]
        [InlineData("COUNT", " 123456")]
        [InlineData("DEG", " 84.771 °")]
        [InlineData("HEX", "1E240")]
        [InlineData("BIN", "   11110001001000000")]
        public void ReadOnceShowsTheShaftPositionInTheUnit(string unit, string shown)
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Select("cBoxPosDisplayAs", unit);
                h.Click("butReadPosition");
                Assert.Equal(shown, h.Get<TextBox>("tBoxSinTurnPosition").Text);
                Assert.Equal("   42", h.Get<TextBox>("tBoxMultiTurnPosition").Text);
            }
        }

        [Fact]
        public void ReadStartPollsUntilReadStop()
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Get<ComboBox>("cBoxPositionTimeDelay").Text = "10";
                // Read Start keeps the thread running until stopped, so waiting here would time
                // out.
                h.Click("butReadPosition", false);
                h.Pump(() => h.Get<Button>("butReadPosition").Text == "Read Stop");
                // Stop drops positionThread, but Click still waits for the thread it captured
                // before.
                h.Click("butReadPosition");
                Assert.Equal("Read Start", h.Get<Button>("butReadPosition").Text);
                Assert.DoesNotContain("Error", h.Log);
            }
        }

        [Fact]
        public void ReadAfterAFailedReadDisconnectsAGoneEncoderAndDoesNotPoll()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // the encoder's interface goes away, so the first read fails
                RMUNet.RMU_CloseInterface(h.Form.NoniusID.NoniusHandle);
                // The first read fails on the closed interface and disconnects. The second click
                // must then neither read nor poll, which leaves a single "Position reading" in the
                // log.
                h.Click("butReadPosition");
                h.Click("butReadPosition");
                Assert.Contains("Error during checking Encoder Revision", h.Log);
                Assert.Single(Regex.Matches(h.Log, "Position reading"));
            }
        }

        [Fact]
        public void AReadingDelayThatIsNotANumberIsRefused()
        {
            using (var h = new Harness())
            {
                h.Connect();
                // Not a number, so the read must not start.
                h.Get<ComboBox>("cBoxPositionTimeDelay").Text = "fast";
                h.Click("butReadPosition");
                Assert.Contains("Reading time delay must be a positive number", h.Log);
            }
        }

        [Fact]
        public void SetToZeroMakesTheNextReadZero()
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Click("butSetToZero");
                h.Click("butReadPosition");
                // Zeroing clears both counts, and the padding widths stay 7 and 5.
                Assert.Equal("      0", h.Get<TextBox>("tBoxSinTurnPosition").Text);
                Assert.Equal("    0", h.Get<TextBox>("tBoxMultiTurnPosition").Text);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ChangedSettingsComeBackAfterAReconnectOnlyWhenSaved(bool save)
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Check("chBoxDirOfRotAll");
                h.Check("chBoxInvSignalA");
                h.Check("chBoxInvSignalB");
                h.Check("chBoxInvSignalZ");
                h.Select("cBoxFilterFeatures", "27");
                h.Select("cBoxUVWCommutation", "90");
                h.Select("cBoxResolutionABZ", "400");
                h.Select("cBoxABOutputFrequency", "390.63 kHz");
                h.Select("cBoxIndexPulseLength", "180°");
                h.Select("cBoxHysteresis", "0.35°");
                Assert.DoesNotContain("Error", h.Log);
                // Only the EEPROM write reaches the device file, and the reconnect reads the
                // settings back from it.
                if (save) h.Click("butWriteEEprom");
                h.Click("butDisconnect");
                h.Connect();

                foreach (string box in new[] { "chBoxDirOfRotAll", "chBoxInvSignalA", "chBoxInvSignalB", "chBoxInvSignalZ" })
                {
                    Assert.Equal(save, h.Get<CheckBox>(box).Checked);
                }
                // The unsaved values are those of the stub copy.
                Assert.Equal(save ? "27" : "15", h.Get<ComboBox>("cBoxFilterFeatures").Text);
                Assert.Equal(save ? "90" : "0", h.Get<ComboBox>("cBoxUVWCommutation").Text);
                Assert.Equal(save ? "400" : "1024", h.Get<ComboBox>("cBoxResolutionABZ").Text);
                Assert.Equal(save ? "390.63 kHz" : "    1.56 MHz", h.Get<ComboBox>("cBoxABOutputFrequency").Text);
                Assert.Equal(save ? "180°" : "90°", h.Get<ComboBox>("cBoxIndexPulseLength").Text);
                Assert.Equal(save ? "0.35°" : "0.0041°", h.Get<ComboBox>("cBoxHysteresis").Text);
            }
        }

        [Fact]
        public void AutoCalibrateShowsResultsAndTipsFromTheAnalogValues()
        {
            // SIN_OFF_M=20 shows as 20 mV on a red label, and PHASE_N=9000 shows as 9°.
            using (var h = new Harness("SIN_OFF_M=20", "PHASE_N=9000"))
            {
                h.Connect();
                h.Click("butAutoCalibrate");
                Assert.Equal("1.005", h.Get<Label>("labGainMaster").Text);
                Assert.Equal("20 mV", h.Get<Label>("labSinOffsetMaster").Text);
                Assert.Equal(Color.Red, h.Get<Label>("labSinOffsetMaster").BackColor);
                Assert.Equal("9°", h.Get<Label>("labPhaseNonius").Text);
                Assert.Equal("95", h.Get<Label>("labTrackErrorMin").Text);
                Assert.Equal(Color.Red, h.Get<Label>("labErrorStatus").BackColor);
                Assert.Contains("Axial Ring:", h.Tips);
                Assert.Contains("Adjust radial and tangential position of encoder.", h.Tips);
                Assert.Contains("Check magnetic carrier and read head orientation.", h.Tips);
                Assert.Contains("Adjust the parallelism", h.Tips);
            }
        }

        [Theory]
        [InlineData("CAL_SPEED=300", "Calibration speed was too fast.")]
        [InlineData("CAL_SPEED=10", "Calibration speed was too slow.")]
        public void AutoCalibrateAtAWrongShaftSpeedLogsTheNote(string speed, string note)
        {
            using (var h = new Harness(speed))
            {
                h.Connect();
                h.Click("butAutoCalibrate");
                Assert.Contains("AutoCalibrate...  Error", h.Log);
                Assert.Contains(note, h.Tips);
            }
        }

        [Theory]
        [InlineData("HARD_REV=2", "2.56 mm")]
        [InlineData("HARD_REV=16", "3 mm")]
        public void EncoderInfoShowsTheParametersOfTheEncoder(string revision, string sensor)
        {
            // LIN and CIBM are the same for both revisions, so only the sensor period differs.
            using (var h = new Harness(revision, "LIN=1", "CIBM=2"))
            {
                h.Connect();
                h.Menu("encoderInfoToolStripMenuItem");
                string info = Assert.Single(h.Boxes);
                Assert.Contains("Type of magnetic carrier is:  Radial", info);
                Assert.Contains("Type of sensors is: " + sensor + " period", info);
                Assert.Contains("Number of magnetic periods:  128", info);
                Assert.Contains("Output signal on Port A:  BiSS-C", info);
                Assert.Contains("Multiturn resolution:  16", info);
                Assert.Contains("Absolute position resolution:  19", info);
                Assert.Contains("Edge separation:  1.56 MHz", info);
            }
        }

        [Theory]
        [InlineData("STUP=0", "The encoder reports no error.")]
        [InlineData("STUP=48", "Multiturn error.\r\nEEPROM read error.\r\n")]
        public void EncoderStatusShowsTheStatusWord(string status, string shown)
        {
            using (var h = new Harness(status))
            {
                h.Connect();
                h.Menu("encoderStatusToolStripMenuItem");
                Assert.Equal(shown, Assert.Single(h.Boxes));
            }
        }

        [Fact]
        public void ClearLogEmptiesBothLogs()
        {
            // A calibration at the wrong speed fills both logs before they are cleared.
            using (var h = new Harness("CAL_SPEED=300"))
            {
                h.Connect();
                h.Click("butAutoCalibrate");
                h.Click("butClearLog");
                Assert.Equal("", h.Log);
                Assert.Equal("", h.Tips);
            }
        }

        [Fact]
        public void DisconnectLocksTheControlsAndTurnsBothLightsRed()
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Get<ComboBox>("cBoxPositionTimeDelay").Text = "10";
                // Polling starts here, and Disconnect below waits for the thread it stops.
                h.Click("butReadPosition", false);
                h.Click("butDisconnect");
                // the polling thread made no read on the closed connection
                Assert.DoesNotContain("Position reading... Error", h.Log);
                Assert.False(h.Get<Button>("butReadPosition").Enabled);
                Assert.True(h.Get<Button>("butConnect").Enabled);
                Assert.Equal(Color.Tomato, h.Get<Label>("labInterfaceConnectStatus").BackColor);
                Assert.Equal(Color.Tomato, h.Get<Label>("labMUStatus").BackColor);
            }
        }

        [Fact]
        public void ExitDisconnectsAndClosesTheWindow()
        {
            using (var h = new Harness())
            {
                h.Connect();
                h.Menu("exitToolStripMenuItem");
                // Exit disposes the form, so Harness.Dispose skips that step.
                Assert.True(h.Form.IsDisposed);
                // the connection to the encoder is closed
                Assert.NotEqual(0u, RMUNet.RMU_ReadParams(h.Form.NoniusID.NoniusHandle));
            }
        }
    }
}
