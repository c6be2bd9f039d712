/*
 * Code-behind for the encoder calibration window: it connects to an encoder through an interface,
 * polls its position on a background thread, runs an automatic calibration, and reads and writes
 * encoder settings. Connect builds a fresh driver in NoniusID, detects the interface and then the
 * encoder, enables the controls, loads the current settings and starts position polling. Most UI
 * actions that send a command first stop polling through PositionThreadAbort. The UI thread and
 * the polling thread share the driver, and positionThreadLock guards the worker's driver calls.
 * Every driver result is logged through HandleErrorLog, which also appends troubleshooting hints
 * to the error-solver log for known calibration codes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace NoniusCalibrationApp
{
    public partial class NoniusAppForm : Form
    {
        #region Parameters/Variables
        //******************************  Parameters/Variables  *************************
        public NoniusBase NoniusID = new NoniusBase();

        /// <summary>
        /// Current polling thread. PositionThreadAbort sets it to null, and the worker checks it
        /// under positionThreadLock before each driver call, so a thread that has been replaced or
        /// dropped stops touching the driver.
        /// </summary>
        public Thread positionThread;
        /// <summary>
        /// Held around every driver call made by the polling thread and while the thread reference
        /// is dropped, so an abort and a read never overlap.
        /// </summary>
        private readonly object positionThreadLock = new object();
        /// <summary>
        /// Loop flag for the polling worker. It is set before the thread starts and cleared by an
        /// abort, by "Read once", by an invalid delay or by a read error.
        /// </summary>
        private bool positionThreadAlive;
        /// <summary>
        /// Last non-zero position-read result. Nothing in this class resets it, so after the first
        /// failure every later Read click checks the encoder revision before polling.
        /// </summary>
        private uint positionThreadError;
        /// <summary>
        /// Delay between polls in milliseconds, filled by TryParse on the worker thread. A failed
        /// parse leaves it at 0, so "Read once" sleeps for no time before the loop exits.
        /// </summary>
        private uint timeDelayPosRead;

        /// <summary>
        /// True only after DetectEncoder accepts a known hardware revision. Disconect and the
        /// failure paths clear it, and most actions return early while it is false.
        /// </summary>
        private bool encoderConnectedStatus;

        /// <summary>
        /// Set by DetectInterface. Connect aborts when it is false after detection.
        /// </summary>
        private bool interfaceConnectedStatus;

        /// <summary>
        /// Controls that LockGUIEvents disables and UnLockGUIEvents enables as a group. InitParam
        /// fills it, so it must run before either of them.
        /// </summary>
        private List<Control> listControlGUIEvent;

        /// <summary>
        /// Setting flags stored as 0 or 1. GetSettings fills them by ref from the device, and
        /// SetSettings rebuilds them from the check boxes before writing.
        /// </summary>
        private uint isReadRotAll;
        private uint isReadRotPos;
        private uint isInvA;
        private uint isInvB;
        private uint isInvZ;
        #endregion

        /// <summary>
        /// Order matters here: InitParam builds the control list that LockGUIEvents walks, so
        /// reversing the two calls would throw on a null list. The form starts with only Connect
        /// enabled.
        /// </summary>
        public NoniusAppForm()
        {
            InitializeComponent();
            InitParam();
            LockGUIEvents();
        }

        #region GUIEvents
        //******************************  GUI Events  ***********************************
        private void pBoxLogo_Click(object sender, EventArgs e)
        {
            GALBEDORHomePageConnect();
        }

        private void butClearLog_Click(object sender, EventArgs e)
        {
            ClearReport();
        }

        /// <summary>
        /// The wait cursor stays for the whole of Connect, because detection and the settings read
        /// run synchronously on the UI thread.
        /// </summary>
        private void butConnect_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Connect();
            Cursor.Current = Cursors.Default;
        }

        private void butDisconnect_Click(object sender, EventArgs e)
        {
            Disconect();
        }

        private void encoderInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReadInfoParams();
            Cursor.Current = Cursors.Default;
        }

        private void butReadPosition_Click(object sender, EventArgs e)
        {
            // After a failed position read, the encoder revision is checked first. A missing or
            // swapped encoder is then disconnected, and polling does not restart.
            if (positionThreadError != 0) GetEncoderRevision();
            // GetEncoderRevision clears encoderConnectedStatus through Disconect when the read
            // fails or the revision differs, so this check stops a restart after a lost
            // connection.
            if (!encoderConnectedStatus) return;

            // ReadPosition toggles polling, so the same button both starts and stops the worker.
            ReadPosition();
        }

        private void butWriteEEprom_Click(object sender, EventArgs e)
        {
            WriteSettingsToEEprom();
        }

        private void butSetZero_Click(object sender, EventArgs e)
        {
            SetCurPosToZeroPos();
        }

        /// <summary>
        /// Both direction check boxes send the same command, which rebuilds both flags from the
        /// boxes' current states. MouseClick is used because setting Checked in code, as
        /// GetSettings does, does not raise it.
        /// </summary>
        private void chBoxDirOfRotAll_MouseClick(object sender, MouseEventArgs e)
        {
            SetSettings("SetDirectionOfRotation");
        }

        private void chBoxDirOfRotSerAndInc_MouseClick(object sender, MouseEventArgs e)
        {
            SetSettings("SetDirectionOfRotation");
        }

        /// <summary>
        /// The three inversion boxes share one command that always writes all three A, B and Z
        /// flags together.
        /// </summary>
        private void chBoxInvSignalA_MouseClick(object sender, MouseEventArgs e)
        {
            SetSettings("SetABZInversion");
        }

        private void chBoxInvSignalB_MouseClick(object sender, MouseEventArgs e)
        {
            SetSettings("SetABZInversion");
        }

        private void chBoxInvSignalZ_MouseClick(object sender, MouseEventArgs e)
        {
            SetSettings("SetABZInversion");
        }

        private void cBoxFilterFeatures_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetSettings("SetFilterFeatures");
        }

        private void cBoxUVWCommutation_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetSettings("SetUVWCommutation");
        }

        /// <summary>
        /// Resolution and output frequency listen to SelectedIndexChanged, which also fires when
        /// GetSettings sets the index in code. Those two settings are therefore written back to the
        /// device while settings are being loaded. The other combo boxes react only to user
        /// commits.
        /// </summary>
        private void cBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSettings("SetResolution");
        }

        private void cBoxABOutputFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSettings("SetABOtuputFrequency");
        }

        private void cBoxIndexPulseLength_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetSettings("SetIndexPulseLength");
        }

        private void cBoxHysteresis_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetSettings("SetHysteresis");
        }

        private void butAutoCalibrate_Click(object sender, EventArgs e)
        {
            // The revision check runs before the long blocking calibration. A missing or swapped
            // encoder is then disconnected instead of calibrated.
            GetEncoderRevision();
            if (!encoderConnectedStatus) return; //abort if we lost on interface/encoder

            Cursor.Current = Cursors.WaitCursor;
            // Calibration runs on the UI thread, so the form is disabled and repainted first.
            // Clicks cannot start a second command while the window is not redrawing.
            LockForm(sender, e);
            try { AutoCalibrate(); }
            catch (Exception ex) { tBoxReport.AppendText("\r\n" + ex); }
            // After calibration, whether it succeeded or threw, the form is re-enabled and the
            // group controls are unlocked. LockForm had disabled both.
            Enabled = true;
            UnLockGUIEvents();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Disables the grouped controls and the whole form, then forces a repaint of this form and
        /// of the active window.
        /// </summary>
        private void LockForm(object sender, EventArgs e)
        {
            LockGUIEvents();
            Enabled = false;
            Update();
            Refresh();
            // The explicit Update and Refresh calls repaint the disabled form before the UI thread
            // blocks in AutoCalibrate. ActiveForm is null if no window of the program has focus.
            ActiveForm?.Update();
        }

        /// <summary>
        /// Disconect stops polling and closes the driver before the form is disposed. The Dispose
        /// override calls Disconect again, which then finds encoderConnectedStatus already false
        /// and only resets the labels and logs.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Disconect();
            Dispose();
        }

        private void encoderStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadStatusParams();
        }
        #endregion

        #region Private Methods
        //**********************  Private Methods ***************************************
        protected override void Dispose(Boolean disposing)
        {
            // Polling is stopped and the driver is closed before the components are released, so
            // the worker never writes to disposed controls.
            Disconect();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grouped control list and fills the lists that InitParam generates. The list
        /// index, not the displayed value, is what SetSettings sends to the device.
        /// </summary>
        private void InitParam()
        {
            // chBoxDirOfRotSerAndInc is left out of this list, so lock and unlock never enable it.
            // Only the revision 16/17 path in DetectEncoder enables it.
            listControlGUIEvent = new List<Control>()
            {
                butDisconnect,
                butReadPosition,
                butSetToZero,
                chBoxDirOfRotAll,
                butAutoCalibrate,
                chBoxInvSignalA,
                chBoxInvSignalB,
                chBoxInvSignalZ,
                cBoxUVWCommutation,
                cBoxFilterFeatures,
                butWriteEEprom,
                cBoxResolutionABZ,
                cBoxIndexPulseLength,
                cBoxHysteresis,
                cBoxABOutputFrequency
            };

            cBoxPosDisplayAs.SelectedIndex = 0; cBoxSpeedRange.SelectedIndex = 0;
            cBoxPositionTimeDelay.SelectedIndex = 0;
            // 4096 start-angle steps of 360/4096 degrees, rounded to two decimals. Index 1 shows
            // 0.09 (0.0879 rounded), index 1024 shows 90 and index 4095 shows 359.91.
            for (uint i = 0; i < 4096; i++)
            {
                cBoxUVWCommutation.Items.Add(Math.Round(i * 360.0 / 4096, 2));
            }
            // 65536 ABZ resolutions, each a multiple of 4. The item shown is 4 × (index + 1), so
            // index 0 is 4 and index 65535 is 262144.
            for (uint i = 1; i < 65537; i++)
            {
                cBoxResolutionABZ.Items.Add(4 * i);
            }
        }

        /// <summary>
        /// Returns the form to its disconnected state. The grouped controls and info menus are
        /// disabled, and only Connect stays usable.
        /// </summary>
        private void LockGUIEvents()
        {
            foreach (Control control in listControlGUIEvent)
            {
                control.Enabled = false;
            }
            //keep Hide dirOfRotSerAndInc until we get expert tab
            chBoxDirOfRotSerAndInc.Enabled = false;
            // Hidden on every lock, and nothing in this class makes it visible again.
            chBoxDirOfRotSerAndInc.Visible = false;
            //keep other settings locked
            encoderInfoToolStripMenuItem.Enabled = false;
            encoderStatusToolStripMenuItem.Enabled = false;
            butConnect.Enabled = true;
        }
        /// <summary>
        /// Enables the grouped controls and info menus, and disables Connect so a second connection
        /// cannot start while one is open.
        /// </summary>
        private void UnLockGUIEvents()
        {
            foreach (Control control in listControlGUIEvent)
            {
                control.Enabled = true;
            }
            butConnect.Enabled = false;
            encoderInfoToolStripMenuItem.Enabled = true;
            encoderStatusToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Opens the logo link through Process.Start.
        /// </summary>
        private void GALBEDORHomePageConnect()
        {
            Process.Start("https://www.encoder-maker.example/");
        }

        private void ClearReport()
        {
            tBoxReport.Clear();
            tBoxErrorSolverLog.Clear();
        }

        /// <summary>
        /// Appends the status text and a Successful or Error tag to the report. For non-zero codes
        /// it adds a hint or runs connection checks.
        /// </summary>
        public void HandleErrorLog(uint error, string statusText)
        {
            tBoxReport.AppendText("\r\n" + statusText);
            // Zero always means success for every driver call in this class, which is why so many
            // callers add their results together.
            if (error == 0)
            {
                tBoxReport.AppendText("  Successful");
                return;
            }
            else tBoxReport.AppendText("  Error");

            //printing error note
            if (error == 0x4000)
            {
                tBoxErrorSolverLog.AppendText("\r\nCalibration speed was too fast.");
                return;
            }
            if (error == 0x4001)
            {
                tBoxErrorSolverLog.AppendText("\r\nCalibration speed was too slow.");
                return;
            }
            if (error == 0x4002)
            {
                tBoxErrorSolverLog.AppendText("\r\nAt calibration, samples per period was too low.");
                return;
            }
            if (error == 0x4003)
            {
                tBoxErrorSolverLog.AppendText("\r\nRotation error during calibration.");
                return;
            }

            // Any other code triggers a check of the interface and then the encoder. Both checks
            // disconnect on failure, and the unknown-code text is only logged when both reads
            // succeed.
            if (GetInterfaceVersion() != 0) return;
            if (GetEncoderRevision() != 0)
            {
                labInterfaceConnectStatus.BackColor = Color.Chartreuse;
            }
            else tBoxReport.AppendText("\r\nUnknown Error... Error Code is:" + error);
        }

        /// <summary>
        /// Reads the interface version into a 28-byte buffer and logs it as UTF-8. On failure it
        /// disconnects and returns the driver's error code.
        /// </summary>
        public uint GetInterfaceVersion()
        {
            byte[] interfaceVersion = new byte[28];
            uint error = 0;
            uint interfaceVersionLength = 0;
            error = NoniusID.GetInterfaceVersion(interfaceVersion, ref interfaceVersionLength);
            if (error != 0)
            {
                tBoxReport.AppendText("\r\nError during checking interface version");
                Disconect();
                return error;
            }
            // Only the returned length of the 28-byte buffer is decoded, so no unused trailing
            // bytes appear in the log.
            tBoxReport.AppendText("\r\n" + System.Text.Encoding.UTF8.GetString(interfaceVersion, 0, (int)interfaceVersionLength));

            return error;
        }

        /// <summary>
        /// Rereads the encoder's hardware revision and compares it with the value cached before the
        /// read. A read error or a changed revision disconnects, but only a read error gives a
        /// non-zero return.
        /// </summary>
        public uint GetEncoderRevision()
        {
            //check error status
            uint error = 0;
            // Saved before the read because ReadEncoderRevision overwrites NoniusID.hardRevision.
            uint rev = NoniusID.hardRevision;
            error = NoniusID.ReadEncoderRevision();
            if (error != 0)
            {
                tBoxReport.AppendText("\r\nError during checking Encoder Revision" +
                    "\r\nCheck encoder connection...");
                Disconect();
            }
            else if (rev != NoniusID.hardRevision)
            { //Check for encoder difference
                tBoxReport.AppendText("\r\nDetected different encoder");
                tBoxReport.AppendText("\r\nOld Hardware Revision = " + rev + " != New Hardware Revision = " + NoniusID.hardRevision);
                Disconect();
            }

            return error;
        }

        /// <summary>
        /// First connection step. It sets the interface flag and colours the interface label from
        /// the driver's detection result, and a failure also clears the encoder flag.
        /// </summary>
        public uint DetectInterface()
        {
            uint error = NoniusID.DetectEncoderInterface();
            if (error != 0)
            {
                interfaceConnectedStatus = false;
                encoderConnectedStatus = false;
                labInterfaceConnectStatus.BackColor = Color.Tomato;
                return error;
            }
            interfaceConnectedStatus = true;
            labInterfaceConnectStatus.BackColor = Color.Chartreuse;
            return error;
        }

        /// <summary>
        /// Second connection step. It detects the encoder and branches on its hardware revision: 2
        /// to 7 connect normally, 16 or 17 switch to an RMU150 driver, and anything else closes the
        /// connection.
        /// </summary>
        public uint DetectEncoder(ref string textStatus)
        {
            uint error = 0;
            error = NoniusID.DetectNonius();
            //encoder has not been detected
            if (error != 0)
            {
                NoniusID.CloseConnection();
                NoniusID.Del_RMU();

                textStatus = "Encoder Interface detected. " +
                    "Encoder not detected.\r\nConnection abort!   ...";
                return error;
            }
            //encoder detected >1.0 version
            if (NoniusID.hardRevision >= 2 && NoniusID.hardRevision <= 7)
            {
                // For revisions 2 to 7 the current driver instance is kept and the UI is unlocked.
                encoderConnectedStatus = true;
                UnLockGUIEvents();
                textStatus = "Connected on Encoder...";
                labMUStatus.BackColor = Color.Chartreuse;
                return error;
            }
            //encoder detect and with nonius < 1.0 version (factory testing)
            else if (NoniusID.hardRevision == 16 || NoniusID.hardRevision == 17)
            {
                NoniusID.CloseConnection();
                NoniusID.Del_RMU();

                // The RMU150 instance replaces NoniusID for the rest of the session. Every later
                // command, including the settings read in Connect, therefore goes through it.
                NoniusID = new RMU150(); //needs to before autodetect as it is required for a successful detect
                error = NoniusID.DetectEncoderInterface();
                // Only the second detection result is returned, because this assignment overwrites
                // the interface detection result.
                error = NoniusID.DetectNonius();

                textStatus = "Connected on Encoder...";
                encoderConnectedStatus = true;
                UnLockGUIEvents();
                chBoxDirOfRotSerAndInc.Enabled = true;
                labMUStatus.BackColor = Color.Chartreuse;

                return error;
            }
            //encoder and interface detekt, encoder not recorgnized version
            else
            {
                // An unrecognised revision closes and releases the driver, while the encoder label
                // keeps its previous colour.
                encoderConnectedStatus = false;
                NoniusID.CloseConnection();
                NoniusID.Del_RMU();
                textStatus = "Encoder interface detected. " +
                    "Not recognize Encoder version found.\r\nConnection abort!   ...";
                return error;
            }

        }
        /// <summary>
        /// Full connect sequence. It runs only while no encoder is connected, and any exception is
        /// caught and logged to the report.
        /// </summary>
        public void Connect()
        {
            uint error = 0;
            string textStatus = "";
            if (!encoderConnectedStatus)
            {
                try
                {
                    error = 0;
                    // Each connect starts with a new RMU driver. DetectEncoder may later swap it
                    // for RMU150.
                    NoniusID = new RMU();
                    error = DetectInterface();
                    HandleErrorLog(error, "Encoder interface detection...");
                    if (!interfaceConnectedStatus)
                    {
                        NoniusID.Del_RMU();
                        return;
                    }

                    // The interface label is set green after this call even when the encoder was
                    // not detected, because only the interface had to succeed to get here.
                    error = DetectEncoder(ref textStatus);
                    HandleErrorLog(error, textStatus);
                    labInterfaceConnectStatus.BackColor = Color.Chartreuse;
                    if (!encoderConnectedStatus) return;

                    // Settings are loaded before polling starts. ReadPosition then launches the
                    // worker, because polling is stopped at this point.
                    GetSettings();
                    ReadPosition();
                }
                catch (Exception ex) { tBoxReport.AppendText("\r\n" + ex); }
            }
            else tBoxReport.AppendText("\r\nAlready connected");
        }

        /// <summary>
        /// Usable in any state. It stops polling, locks the UI and closes the driver only if an
        /// encoder was connected. Both status labels are reset and the result is logged.
        /// </summary>
        public void Disconect()
        {
            uint error = 0;
            // Polling stops before CloseConnection, so the worker makes no driver call on a closed
            // connection.
            PositionThreadAbort();
            LockGUIEvents();
            if (encoderConnectedStatus)
            {
                error = NoniusID.CloseConnection();
                NoniusID.Del_RMU();
            }
            encoderConnectedStatus = false;
            interfaceConnectedStatus = false;
            labInterfaceConnectStatus.BackColor = Color.Tomato;
            labMUStatus.BackColor = Color.Tomato;

            HandleErrorLog(error, "Encoder disconnected...");
        }
        #endregion

        #region Calibrate
        /// <summary>
        /// Stops polling and drives the encoder's automatic calibration at the middle of the chosen
        /// speed range. It then reads the analog values and status, colours the result labels and
        /// writes tips.
        /// </summary>
        private void AutoCalibrate()
        {
            PositionThreadAbort();

            //status note
            ushort statusNote = 0;
            //messages
            uint error = 0;
            //speed
            uint speedRange = 6000;
            // The speed-range items have the form "low-high". Splitting on '-' gives the two
            // bounds, for example "150-200" gives 150 and 200.
            string[] speedRangeStr = cBoxSpeedRange.Text.Split(Convert.ToChar("-"));
            // Midpoint of the range in rpm: "50-100" gives (50 + 100) / 2 = 75, and "150-200"
            // gives 175.
            uint calibrationSpeed = (uint)(Convert.ToInt32(speedRangeStr[0]) + Convert.ToInt32(speedRangeStr[1])) / 2;
            tBoxReport.AppendText("\r\nMiddle rotation speed is " + calibrationSpeed + " rpm.");
            //minimum/maximum track error
            uint maximumTrackError = UInt32.MaxValue;
            // Both track errors start at UInt32.MaxValue. If the driver does not update them, they
            // stay above the threshold of 80 and show red.
            uint minimumTrackError = UInt32.MaxValue;
            //analog values
            int[] analogVelues = new int[8];

            tBoxReport.AppendText("\r\nPlease wait... Calibration has started, it will take about a minute.");
            //start calibration
            error = NoniusID.AutoCalibrate(calibrationSpeed, speedRange, ref maximumTrackError,
                ref minimumTrackError);
            // The three calls run in sequence whatever the previous result. Each is logged
            // separately, and a failed calibration still reads the values and status.
            HandleErrorLog(error, "AutoCalibrate...");
            //read values
            error = NoniusID.ReadAnalogValues(ref analogVelues);
            HandleErrorLog(error, "Read Analog Values...");
            //read status
            error = NoniusID.ReadStatus(ref statusNote);
            HandleErrorLog(error, "Read Status...");

            //show colors
            labErrorStatus.BackColor = (statusNote != 0 || maximumTrackError > 80 || minimumTrackError > 80)
                ? Color.Red : Color.Chartreuse;
            // Each track-error label shows one of the two returned values and turns red above 80.
            // labErrorStatus turns red if either value exceeds 80 or the status note is non-zero.
            labTrackErrorMax.BackColor = (minimumTrackError > 80) ? Color.Red : Color.Chartreuse;
            labTrackErrorMax.Text = Convert.ToString(minimumTrackError);
            labTrackErrorMin.BackColor = (maximumTrackError > 80) ? Color.Red : Color.Chartreuse;
            labTrackErrorMin.Text = Convert.ToString(maximumTrackError);

            // ShowCalibrationParameters must run before ErrorSollverTips, because the tips are
            // chosen from the label colours set here and above.
            ShowCalibrationParameters(analogVelues);
            ErrorSollverTips(analogVelues);
        }

        /// <summary>
        /// Expects eight values: indexes 0 to 3 are the master track's gain, sine offset, cosine
        /// offset and phase, and 4 to 7 are the same for the nonius track.
        /// </summary>
        private void ShowCalibrationParameters(int[] values)
        {
            // Gain and phase arrive scaled by 1000. A raw 1234 shows as 1.234, and a raw 1500
            // phase shows as 1.5°.
            labGainMaster.Text = Convert.ToString(Math.Round(values[0] / 1000.0, 3));
            labGainNonius.Text = Convert.ToString(Math.Round(values[4] / 1000.0, 3));
            labPhaseMaster.Text = Convert.ToString(Math.Round(values[3] / 1000.0, 3)) + "°";
            labPhaseNonius.Text = Convert.ToString(Math.Round(values[7] / 1000.0, 3)) + "°";
            labSinOffsetMaster.Text = Convert.ToString(values[1]) + " mV";
            labSinOffsetNonius.Text = Convert.ToString(values[5]) + " mV";
            labCosOffsetMaster.Text = Convert.ToString(values[2]) + " mV";
            labCosOffsetNonius.Text = Convert.ToString(values[6]) + " mV";

            // Offsets are in mV and turn red when their absolute value exceeds 9, so −10 is red
            // and 9 is green.
            labSinOffsetMaster.BackColor = (Math.Abs(values[1]) > 9) ? Color.Red : Color.Chartreuse;
            labSinOffsetNonius.BackColor = (Math.Abs(values[5]) > 9) ? Color.Red : Color.Chartreuse;
            labCosOffsetMaster.BackColor = (Math.Abs(values[2]) > 9) ? Color.Red : Color.Chartreuse;
            labCosOffsetNonius.BackColor = (Math.Abs(values[6]) > 9) ? Color.Red : Color.Chartreuse;
            // The phase limit 2000 in raw units is 2.000°, so a raw −2001 (−2.001°) is red.
            labPhaseMaster.BackColor = (Math.Abs(values[3]) > 2000) ? Color.Red : Color.Chartreuse;
            labPhaseNonius.BackColor = (Math.Abs(values[7]) > 2000) ? Color.Red : Color.Chartreuse;
        }

        /// <summary>
        /// Writes adjustment tips based on the magnetic carrier type and on the label colours set
        /// by the previous steps.
        /// </summary>
        private void ErrorSollverTips(int[] values)
        {
            // Refreshes the info parameters, which also shows the info message box, so that the
            // carrier type read below is current.
            ReadInfoParams();
            NoniusID.paramValue = new NoniusParametersValue();
            NoniusID.paramValue = NoniusID.dictGetNoniusParameters["MagneticCarrierType"];
            if (NoniusID.paramValue.description.Contains("Axial"))
            {//Axial Ring
                tBoxErrorSolverLog.AppendText("\r\nAxial Ring:");
                if (labPhaseMaster.BackColor == Color.Red || labPhaseNonius.BackColor == Color.Red)
                {
                    tBoxErrorSolverLog.AppendText("\r\nAdjust radial and tangential position of encoder.");
                }
            }
            else if (NoniusID.paramValue.description.Contains("Radial"))
            {//Radial Ring
                tBoxErrorSolverLog.AppendText("\r\nRadial Ring:");
                if (labPhaseMaster.BackColor == Color.Red || labPhaseNonius.BackColor == Color.Red)
                {
                    tBoxErrorSolverLog.AppendText("\r\nAdjust ride height.");
                }
            }
            else
            {
                tBoxErrorSolverLog.AppendText("\r\nNot recognize Magnetic Carrier Type.");
            }

            // Track-error tips apply to both carrier types and to an unknown one.
            if (labTrackErrorMax.BackColor == Color.Red || labTrackErrorMin.BackColor == Color.Red)
            {
                tBoxErrorSolverLog.AppendText("\r\nCheck magnetic carrier and read head orientation.");
            }

            if (labSinOffsetMaster.BackColor == Color.Red || labSinOffsetNonius.BackColor == Color.Red ||
                labCosOffsetMaster.BackColor == Color.Red || labCosOffsetNonius.BackColor == Color.Red)
            {
                tBoxErrorSolverLog.AppendText("\r\nAdjust the parallelism between the magnetic ring " +
                    "and the sensing surface of the encoder.");
            }
        }

        /// <summary>
        /// Reads the stored calibration values and shows them on the calibration tab without
        /// running a calibration. It returns only the read's error code; the status note is not
        /// shown.
        /// </summary>
        private uint ReadCalibrationParameters()
        {
            //status note
            ushort statusNote = 0;
            //analog values
            int[] analogVelues = new int[8];

            uint error = NoniusID.ReadCalibrationParam(ref statusNote, ref analogVelues);
            ShowCalibrationParameters(analogVelues);

            return error;
        }
        #endregion

        #region Encoder Position
        //******************************  Encoder position thread  **********************
        private void ReadPosition()
        {
            // Toggle: a stopped worker is started as a background thread, so it does not keep the
            // process alive; a running one is aborted.
            if (!positionThreadAlive)
            {
                positionThread = new Thread(PositionThreadStart); positionThread.IsBackground = true;
                // The flag is set before the thread starts, so a second click stops this thread
                // instead of starting another one.
                positionThreadAlive = true;
                positionThread.Start();
            }
            else
            {
                PositionThreadAbort();
            }
        }

        /// <summary>
        /// Polling loop on the worker thread. Each pass reads the delay and display settings from
        /// the UI through Invoke, reads the position under the lock, updates both text boxes and
        /// sleeps.
        /// </summary>
        private void PositionThreadStart()
        {
            uint error = 0;
            try
            {
                // The flag is re-read on every pass, so an abort takes effect after at most one
                // sleep interval.
                while (positionThreadAlive)
                {
                    string position = "";
                    //takes the timeDelay value from form
                    string strTimeDelay = "";
                    // Controls may only be read on the UI thread, so the combo text is fetched
                    // through a synchronous Invoke.
                    Invoke((MethodInvoker)delegate
                    {
                        strTimeDelay = cBoxPositionTimeDelay.Text;
                    });
                    //checks for time delay input
                    if (!UInt32.TryParse(strTimeDelay, out timeDelayPosRead) && strTimeDelay != "Read once")
                    {
                        RefreshTextBoxReport("\r\nReading time delay must be a positive number < " +
                            UInt32.MaxValue);
                        positionThreadAlive = false;
                    }
                    else
                    { //process continue with right time delay
                        // "Read once" clears the flag before the read, so the body runs exactly
                        // one time. Any number keeps polling and relabels the button as a stop
                        // button.
                        if (strTimeDelay == "Read once") positionThreadAlive = false;
                        else RefreshButReadPosition("Read Stop");

                        // Errors are accumulated with +=, so any non-zero result stops the loop
                        // and is stored in positionThreadError. The next Read click then checks
                        // the encoder revision first.
                        // The read runs under positionThreadLock and only while this thread is
                        // still the position thread, so no read overlaps or follows an abort.
                        lock (positionThreadLock)
                        {
                            if (positionThread != Thread.CurrentThread) break;
                            error += NoniusID.GetPosition();
                        }

                        // A failed read still updates the display, showing whatever position
                        // values the driver holds.
                        position = DisplaySinTurnPosAs(NoniusID.STPosition);
                        RefreshTextBoxSinTurnPos(position);
                        position = DisplayMultiTurnPosAs(NoniusID.MTPosition);
                        RefreshTextBoxMultiTurnPos(position);

                        if (error != 0)
                        {
                            positionThreadAlive = false;
                            RefreshTextBoxReport("\r\nPosition reading... Error");
                            positionThreadError = error;
                        }
                    }

                    // For example, "100" waits 100 ms between reads, "0" yields and polls again at
                    // once, and "Read once" sleeps 0 ms before the loop ends.
                    Thread.Sleep((int)timeDelayPosRead);
                }
            }
            catch (Exception ex) { RefreshTextBoxReport("\r\n" + ex); }
            // Reached on every exit path, including after an exception, so the button always
            // returns to its start label.
            RefreshButReadPosition("Read Start");
        }

        /// <summary>
        /// This helper and the three below marshal themselves onto the UI thread when called from
        /// the worker, then set the control directly.
        /// </summary>
        private void RefreshButReadPosition(string value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(RefreshButReadPosition), value);
                return;
            }
            butReadPosition.Text = value;
        }

        private void RefreshTextBoxSinTurnPos(string value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(RefreshTextBoxSinTurnPos), value);
                return;
            }
            tBoxSinTurnPosition.Text = value;
        }

        private void RefreshTextBoxMultiTurnPos(string value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(RefreshTextBoxMultiTurnPos), value);
                return;
            }
            tBoxMultiTurnPosition.Text = value;
        }

        private void RefreshTextBoxReport(string value)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(RefreshTextBoxReport), value);
                return;
            }
            tBoxReport.AppendText(value);
        }

        private void PositionThreadAbort()
        {
            // The flag ends the worker's loop. The thread is dropped under the lock that the
            // worker's driver calls take, so once this returns the worker makes no further call.
            lock (positionThreadLock)
            {
                if (positionThreadAlive)
                {
                    positionThreadAlive = false;
                }
                positionThread = null;
            }
        }

        /// <summary>
        /// Formats a single-turn position for the selected unit. COUNT pads to 7 characters, HEX to
        /// 5 upper-case hex digits (255 gives "   FF"), and any other unit, meaning BIN, gives the
        /// base-2 digits padded to 20.
        /// </summary>
        private string DisplaySinTurnPosAs(uint position)
        {
            string displayPosText = "";
            string displayPosAs = "";
            Invoke((MethodInvoker)delegate
            {
                displayPosAs = cBoxPosDisplayAs.Text;
            });

            if (displayPosAs == "COUNT")
            {
                displayPosText = String.Format("{0,7}", position);
            }
            else if (displayPosAs == "DEG")
            {// Displays singe-turn position in angle
                // Exponent of the single-turn resolution, read from the driver on each DEG
                // refresh. The read shares the position lock and returns an empty string if this
                // thread has been aborted.
                uint resPower = 0;
                // An aborted worker leaves the driver alone and shows no angle.
                lock (positionThreadLock)
                {
                    if (positionThread != Thread.CurrentThread) return displayPosText;
                    NoniusID.GetSingleturnResolution(ref resPower);
                }
                double angle = position;
                // Angle is 360 × position / 2^resPower. With resPower 12, position 1024 gives 90,
                // and position 1 gives 0.0879, then rounded to 4 decimals.
                angle = (360.0 * angle / (1 << (int)resPower));
                angle = Math.Round(angle, 4);
                displayPosText = String.Format("{0,7:F3} °", angle.ToString("0.000",
                    CultureInfo.InvariantCulture));
            }
            else if (displayPosAs == "HEX")
            {
                displayPosText = String.Format("{0,5:X}", position);
            }
            else
            {
                // Invariant culture keeps a '.' decimal separator whatever the system locale.
                displayPosText = String.Format("{0,20}", Convert.ToString(position, 2));
            }

            return displayPosText;
        }

        /// <summary>
        /// Formats the multi-turn count as a decimal number padded to 5 characters, whatever unit
        /// is selected.
        /// </summary>
        private string DisplayMultiTurnPosAs(uint position)
        {
            string displayPosText = "";
            string displayPosAs = "";
            Invoke((MethodInvoker)delegate
            {
                displayPosAs = cBoxPosDisplayAs.Text;
            });
            displayPosText = String.Format("{0,5}", position);

            return displayPosText;
        }

        /// <summary>
        /// Stops polling, then asks the driver to make the current position the zero position and
        /// logs the result.
        /// </summary>
        private void SetCurPosToZeroPos()
        {
            PositionThreadAbort();
            uint error = 0;
            error = NoniusID.SetCurPosToZeroPos();
            HandleErrorLog(error, "Set current position to zero position...");
        }
        #endregion

        #region Get and Set Commands
        //******************************  Get and Set Commands **************************
        private void ReadInfoParams()
        {
            uint error = 0;
            // Fills the driver's parameter dictionary. On success every description is listed, one
            // per line, in a message box.
            error = NoniusID.GetInfoParameters();
            HandleErrorLog(error, "Reading encoder information parameters...");

            if (error == 0)
            {
                string caption = "Encoder Information Parameters";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                string messageBoxText = "";
                foreach (KeyValuePair<string, NoniusParametersValue> paramv in NoniusID.dictGetNoniusParameters)
                {
                    messageBoxText += "\r\n" + String.Format("{0}", paramv.Value.description);
                }

                MessageBox.Show(messageBoxText, caption, buttons);
            }
        }

        private void ReadStatusParams()
        {
            uint error = 0;
            string messageBoxText = "";
            // The driver builds the status text into messageBoxText, which is shown only when the
            // call returns zero.
            error = NoniusID.StatusErrorHandle(ref messageBoxText);
            HandleErrorLog(error, "Reading encoder status parameters...");
            if (error == 0)
            {
                string caption = "Encoder Status Parameters";
                MessageBoxButtons buttons = MessageBoxButtons.OK;

                MessageBox.Show(messageBoxText, caption, buttons);
            }
        }

        //******************************  Settings  *************************************
        private void SetSettings(string setCommand)
        {
            // Any exception from a driver call is caught here and appended to the report, so a
            // failed setting never closes the form.
            try
            {
                // Polling stops before any settings write and is not restarted here; the user
                // restarts it with Read.
                PositionThreadAbort();
                uint error = 0;

                // Each command string has its own branch. An unknown string sends nothing but is
                // still logged as a successful change.
                if (setCommand == "SetABZInversion")
                {
                    isInvA = (uint)(chBoxInvSignalA.Checked ? 1 : 0);
                    isInvB = (uint)(chBoxInvSignalB.Checked ? 1 : 0);
                    isInvZ = (uint)(chBoxInvSignalZ.Checked ? 1 : 0);
                    error += NoniusID.SetABZInversion(isInvA, isInvB, isInvZ);
                }
                if (setCommand == "SetDirectionOfRotation")
                {
                    isReadRotAll = (uint)(chBoxDirOfRotAll.Checked ? 1 : 0);
                    isReadRotPos = (uint)(chBoxDirOfRotSerAndInc.Checked ? 1 : 0);
                    error += NoniusID.SetDirectionOfRotation(isReadRotAll, isReadRotPos);
                }
                if (setCommand == "SetFilterFeatures")
                {
                    // The list index is sent as is: index 2, the "21" dB item, sends 2.
                    error += NoniusID.SetFilterFeatures((uint)cBoxFilterFeatures.SelectedIndex);
                }
                if (setCommand == "SetUVWCommutation")
                {
                    // Index, not angle: 90° is item 1024, so 1024 is sent.
                    error += NoniusID.SetUVWCommutation((uint)cBoxUVWCommutation.SelectedIndex);
                }
                if (setCommand == "SetResolution")
                {
                    // Index, not count: 4096 lines is item 1023, so 1023 is sent.
                    error += NoniusID.SetResolutionABZ((uint)cBoxResolutionABZ.SelectedIndex);
                }
                if (setCommand == "SetABOtuputFrequency")
                {
                    error += NoniusID.SetFRQAB((uint)cBoxABOutputFrequency.SelectedIndex);
                }
                if (setCommand == "SetIndexPulseLength")
                {
                    error += NoniusID.SetIndexPulseLength((uint)cBoxIndexPulseLength.SelectedIndex);
                }
                if (setCommand == "SetHysteresis")
                {
                    error += NoniusID.SetHysteresisABZ((uint)cBoxHysteresis.SelectedIndex);
                }

                // All branches add into one error value, so the log shows Error if any write
                // failed.
                HandleErrorLog(error, "Settings to RAM changed...");
            }
            catch (Exception ex) { tBoxReport.AppendText("\r\n" + ex); }
        }

        private void GetSettings()
        {
            // Reads every setting from the device and mirrors it onto the Settings and Position
            // tabs, then shows the stored calibration values. An exception is caught and logged.
            try
            {
                //check error status
                uint error = 0;

                // Each device value is used directly as a list index, so the device's raw codes
                // must match the list order built in InitParam and in the designer.
                uint isFilt = 0, isOFFUVW = 0, isRESABZ = 0,
                    isLENZ = 0, isHysteresisABZ = 0, isFRQAB = 0;

                //reading settings
                error += NoniusID.ReadABZInversion(ref isInvA, ref isInvB, ref isInvZ);
                error += NoniusID.ReadDirectionOfRotation(ref isReadRotAll, ref isReadRotPos);
                error += NoniusID.ReadFILT(ref isFilt);
                error += NoniusID.ReadOFFUVW(ref isOFFUVW);
                error += NoniusID.ReadRESABZ(ref isRESABZ);
                error += NoniusID.ReadLENZ(ref isLENZ);
                error += NoniusID.ReadHysteresisABZ(ref isHysteresisABZ);
                error += NoniusID.ReadFRQAB(ref isFRQAB);
                //list indexes
                cBoxFilterFeatures.SelectedIndex = (int)isFilt;
                // Setting SelectedIndex outside a list's range throws ArgumentOutOfRangeException,
                // which the catch below logs. Controls later in this sequence then keep their
                // previous values.
                cBoxUVWCommutation.SelectedIndex = (int)isOFFUVW;
                // Unlike most combo boxes here, resolution and output frequency raise
                // SelectedIndexChanged on these assignments. Each one runs SetSettings and writes
                // the value straight back to the device.
                cBoxResolutionABZ.SelectedIndex = (int)isRESABZ;
                cBoxIndexPulseLength.SelectedIndex = (int)isLENZ;
                cBoxHysteresis.SelectedIndex = (int)isHysteresisABZ;
                cBoxABOutputFrequency.SelectedIndex = (int)isFRQAB;

                //check boxes
                chBoxDirOfRotAll.Checked = (isReadRotAll == 1) ? true : false;
                // Setting Checked in code does not raise MouseClick, so the check boxes do not
                // write back.
                chBoxDirOfRotSerAndInc.Checked = (isReadRotPos == 1) ? true : false;
                chBoxInvSignalA.Checked = (isInvA == 1) ? true : false;
                chBoxInvSignalB.Checked = (isInvB == 1) ? true : false;
                chBoxInvSignalZ.Checked = (isInvZ == 1) ? true : false;


                //read Nonius parameters
                error += ReadCalibrationParameters();

                // The calibration-read result is included in the total, so a failure there also
                // marks the settings read as an error.
                HandleErrorLog(error, "Get settings from RAM...");
            }
            catch (Exception ex) { tBoxReport.AppendText("\r\n" + ex); }
        }

        private void WriteSettingsToEEprom()
        {
            try
            {
                // Polling stops first, then the current RAM settings are written to the encoder's
                // EEPROM in one driver call.
                PositionThreadAbort();
                ///check error status
                uint error = 0;

                error = NoniusID.WriteToEEprom();

                HandleErrorLog(error, "Write To EEprom...");
            }
            catch (Exception ex) { tBoxReport.AppendText("\r\n" + ex); }
        }
        #endregion

    }
}
