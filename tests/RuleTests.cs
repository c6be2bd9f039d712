/*
 * Pins the form's register rules through Harness: each test seeds registers, connects, then checks
 * controls, the encoder info text, the written device file or the log.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NoniusCalibrationApp.Tests
{
    /// <summary>
    /// The rules that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Theory]
        [InlineData("CHYS_AB=2", "0.35°")]
        [InlineData("SS_AB=3", "0.021°")]
        public void HysteresisIsReadFromChysAbElseFromSsAb(string register, string shown)
        {
            // The shown value must match in the combo box after Connect and in the single entry of
            // Boxes after the encoder info menu.
            using (var h = new Harness(register))
            {
                h.Connect();
                Assert.Equal(shown, h.Get<ComboBox>("cBoxHysteresis").Text);
                h.Menu("encoderInfoToolStripMenuItem");
                Assert.Contains("Output incremental Hysteresis:  " + shown, Assert.Single(h.Boxes));
            }
        }

        [Theory]
        [InlineData("0.0096°", "SS_AB=2", "CHYS_AB=0")]
        [InlineData("0.7°", "SS_AB=1", "CHYS_AB=3")]
        public void HysteresisIsWrittenToSsAbOrChysAb(string item, string ssAB, string chysAB)
        {
            // Starting from CHYS_AB=1 proves the write replaced that value.
            using (var h = new Harness("CHYS_AB=1"))
            {
                h.Connect();
                h.Select("cBoxHysteresis", item);
                h.Click("butWriteEEprom");
                // Contains on the line array needs a whole line equal to the text, not a
                // substring.
                Assert.Contains(ssAB, File.ReadAllLines(h.DevicePath));
                Assert.Contains(chysAB, File.ReadAllLines(h.DevicePath));
            }
        }

        [Fact]
        public void AbzResolutionIsFourTimesTheRegisterPlusFour()
        {
            using (var h = new Harness("RESABZ=7"))
            {
                h.Connect();
                // RESABZ=7 gives 4 × 7 + 4 = 32.
                Assert.Equal("32", h.Get<ComboBox>("cBoxResolutionABZ").Text);
                h.Menu("encoderInfoToolStripMenuItem");
                Assert.Contains("Output incremental Resolution:  32", Assert.Single(h.Boxes));
            }
        }

        [Theory]
        [InlineData("HARD_REV=2", false)]
        [InlineData("HARD_REV=16", true)]
        public void OnlyRmu150ReadsTheSerialAndIncrementalDirection(string revision, bool serialInverted)
        {
            // Only HARD_REV varies: the all-rotation box is checked for both revisions, and the
            // serial and incremental box only for 16.
            using (var h = new Harness(revision, "ROT_ALL=1", "ROT_POS=1"))
            {
                h.Connect();
                Assert.True(h.Get<CheckBox>("chBoxDirOfRotAll").Checked);
                Assert.Equal(serialInverted, h.Get<CheckBox>("chBoxDirOfRotSerAndInc").Checked);
            }
        }

        [Fact]
        public void AFailedStepsConnectionCheckLogsTheInterfaceVersionAlone()
        {
            // FILT has no =value part, and the log must hold the error, interface version and
            // Unknown Error lines in that order, joined by CRLF.
            using (var h = new Harness("FILT"))
            {
                h.Connect();
                Assert.Contains("Get settings from RAM...  Error\r\nE201-9B v0.04 (Alpha sample)\r\nUnknown Error", h.Log);
            }
        }
    }
}
