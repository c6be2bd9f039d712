namespace NoniusCalibrationApp
{
    partial class NoniusAppForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoniusAppForm));
            this.menuStripNoniusApp = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encoderInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.encoderStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pBoxLogo = new System.Windows.Forms.PictureBox();
            this.tabCalibration = new System.Windows.Forms.TabControl();
            this.tabPageAbsPos = new System.Windows.Forms.TabPage();
            this.gBoxPosSettings = new System.Windows.Forms.GroupBox();
            this.chBoxDirOfRotSerAndInc = new System.Windows.Forms.CheckBox();
            this.labDirOfRotSerAndInc = new System.Windows.Forms.Label();
            this.chBoxDirOfRotAll = new System.Windows.Forms.CheckBox();
            this.labDirOfRotAll = new System.Windows.Forms.Label();
            this.butSetToZero = new System.Windows.Forms.Button();
            this.gBoxEncAbsPosition = new System.Windows.Forms.GroupBox();
            this.tBoxMultiTurnPosition = new System.Windows.Forms.TextBox();
            this.labMultiTurnPos = new System.Windows.Forms.Label();
            this.labSingleTurnPos = new System.Windows.Forms.Label();
            this.cBoxPositionTimeDelay = new System.Windows.Forms.ComboBox();
            this.labPositionTimeDelay = new System.Windows.Forms.Label();
            this.butReadPosition = new System.Windows.Forms.Button();
            this.tBoxSinTurnPosition = new System.Windows.Forms.TextBox();
            this.labPosDisplayAs = new System.Windows.Forms.Label();
            this.cBoxPosDisplayAs = new System.Windows.Forms.ComboBox();
            this.tabPageCalibration = new System.Windows.Forms.TabPage();
            this.labErrorSolver = new System.Windows.Forms.Label();
            this.tBoxErrorSolverLog = new System.Windows.Forms.TextBox();
            this.gBoxCelibrate = new System.Windows.Forms.GroupBox();
            this.labTrackErrorMin = new System.Windows.Forms.Label();
            this.labTrackErrorMax = new System.Windows.Forms.Label();
            this.labValue = new System.Windows.Forms.Label();
            this.labPhaseNonius = new System.Windows.Forms.Label();
            this.labCosOffsetNonius = new System.Windows.Forms.Label();
            this.labSinOffsetNonius = new System.Windows.Forms.Label();
            this.labGainNonius = new System.Windows.Forms.Label();
            this.labPhaseMaster = new System.Windows.Forms.Label();
            this.labCosOffsetMaster = new System.Windows.Forms.Label();
            this.labSinOffsetMaster = new System.Windows.Forms.Label();
            this.labGainMaster = new System.Windows.Forms.Label();
            this.labNonius = new System.Windows.Forms.Label();
            this.labMaster = new System.Windows.Forms.Label();
            this.labCosOffsetStatus = new System.Windows.Forms.Label();
            this.labPhaseStatus = new System.Windows.Forms.Label();
            this.labErrorStatus = new System.Windows.Forms.Label();
            this.labSinOffsetStatus = new System.Windows.Forms.Label();
            this.labGainStatus = new System.Windows.Forms.Label();
            this.butAutoCalibrate = new System.Windows.Forms.Button();
            this.gBoxSpeedRange = new System.Windows.Forms.GroupBox();
            this.cBoxSpeedRange = new System.Windows.Forms.ComboBox();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.gBoxFilterFeatures = new System.Windows.Forms.GroupBox();
            this.labFilterFeaturesDB = new System.Windows.Forms.Label();
            this.cBoxFilterFeatures = new System.Windows.Forms.ComboBox();
            this.gBoxUVWCommSign = new System.Windows.Forms.GroupBox();
            this.cBoxUVWCommutation = new System.Windows.Forms.ComboBox();
            this.gBoxSettings = new System.Windows.Forms.GroupBox();
            this.cBoxABOutputFrequency = new System.Windows.Forms.ComboBox();
            this.labABOutputFrequency = new System.Windows.Forms.Label();
            this.labHysteresis = new System.Windows.Forms.Label();
            this.cBoxHysteresis = new System.Windows.Forms.ComboBox();
            this.cBoxIndexPulseLength = new System.Windows.Forms.ComboBox();
            this.labIndexPulseLength = new System.Windows.Forms.Label();
            this.cBoxResolutionABZ = new System.Windows.Forms.ComboBox();
            this.labResolution = new System.Windows.Forms.Label();
            this.chBoxInvSignalZ = new System.Windows.Forms.CheckBox();
            this.chBoxInvSignalB = new System.Windows.Forms.CheckBox();
            this.chBoxInvSignalA = new System.Windows.Forms.CheckBox();
            this.butWriteEEprom = new System.Windows.Forms.Button();
            this.labMUStatus = new System.Windows.Forms.Label();
            this.labInterfaceConnectStatus = new System.Windows.Forms.Label();
            this.butConnect = new System.Windows.Forms.Button();
            this.gBox1ToolBar = new System.Windows.Forms.GroupBox();
            this.butClearLog = new System.Windows.Forms.Button();
            this.butDisconnect = new System.Windows.Forms.Button();
            this.tBoxReport = new System.Windows.Forms.TextBox();
            this.gBoxStatuaBar = new System.Windows.Forms.GroupBox();
            this.menuStripNoniusApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLogo)).BeginInit();
            this.tabCalibration.SuspendLayout();
            this.tabPageAbsPos.SuspendLayout();
            this.gBoxPosSettings.SuspendLayout();
            this.gBoxEncAbsPosition.SuspendLayout();
            this.tabPageCalibration.SuspendLayout();
            this.gBoxCelibrate.SuspendLayout();
            this.gBoxSpeedRange.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.gBoxFilterFeatures.SuspendLayout();
            this.gBoxUVWCommSign.SuspendLayout();
            this.gBoxSettings.SuspendLayout();
            this.gBox1ToolBar.SuspendLayout();
            this.gBoxStatuaBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripNoniusApp
            // 
            this.menuStripNoniusApp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuStripNoniusApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menuStripNoniusApp.Location = new System.Drawing.Point(0, 0);
            this.menuStripNoniusApp.Name = "menuStripNoniusApp";
            this.menuStripNoniusApp.Size = new System.Drawing.Size(630, 24);
            this.menuStripNoniusApp.TabIndex = 0;
            this.menuStripNoniusApp.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encoderInfoToolStripMenuItem,
            this.encoderStatusToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            // 
            // encoderInfoToolStripMenuItem
            // 
            this.encoderInfoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("encoderInfoToolStripMenuItem.Image")));
            this.encoderInfoToolStripMenuItem.Name = "encoderInfoToolStripMenuItem";
            this.encoderInfoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.encoderInfoToolStripMenuItem.Text = "Encoder Info";
            this.encoderInfoToolStripMenuItem.Click += new System.EventHandler(this.encoderInfoToolStripMenuItem_Click);
            // 
            // encoderStatusToolStripMenuItem
            // 
            this.encoderStatusToolStripMenuItem.Name = "encoderStatusToolStripMenuItem";
            this.encoderStatusToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.encoderStatusToolStripMenuItem.Text = "Encoder Status";
            this.encoderStatusToolStripMenuItem.Click += new System.EventHandler(this.encoderStatusToolStripMenuItem_Click);
            // 
            // pBoxLogo
            // 
            this.pBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pBoxLogo.Image")));
            this.pBoxLogo.Location = new System.Drawing.Point(528, 13);
            this.pBoxLogo.Name = "pBoxLogo";
            this.pBoxLogo.Size = new System.Drawing.Size(90, 24);
            this.pBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pBoxLogo.TabIndex = 1;
            this.pBoxLogo.TabStop = false;
            this.pBoxLogo.Click += new System.EventHandler(this.pBoxLogo_Click);
            // 
            // tabCalibration
            // 
            this.tabCalibration.Controls.Add(this.tabPageAbsPos);
            this.tabCalibration.Controls.Add(this.tabPageCalibration);
            this.tabCalibration.Controls.Add(this.tabSettings);
            this.tabCalibration.Location = new System.Drawing.Point(0, 70);
            this.tabCalibration.Name = "tabCalibration";
            this.tabCalibration.SelectedIndex = 0;
            this.tabCalibration.Size = new System.Drawing.Size(630, 305);
            this.tabCalibration.TabIndex = 2;
            // 
            // tabPageAbsPos
            // 
            this.tabPageAbsPos.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAbsPos.Controls.Add(this.gBoxPosSettings);
            this.tabPageAbsPos.Controls.Add(this.gBoxEncAbsPosition);
            this.tabPageAbsPos.Location = new System.Drawing.Point(4, 22);
            this.tabPageAbsPos.Name = "tabPageAbsPos";
            this.tabPageAbsPos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbsPos.Size = new System.Drawing.Size(622, 279);
            this.tabPageAbsPos.TabIndex = 0;
            this.tabPageAbsPos.Text = "Position";
            // 
            // gBoxPosSettings
            // 
            this.gBoxPosSettings.Controls.Add(this.chBoxDirOfRotSerAndInc);
            this.gBoxPosSettings.Controls.Add(this.labDirOfRotSerAndInc);
            this.gBoxPosSettings.Controls.Add(this.chBoxDirOfRotAll);
            this.gBoxPosSettings.Controls.Add(this.labDirOfRotAll);
            this.gBoxPosSettings.Controls.Add(this.butSetToZero);
            this.gBoxPosSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBoxPosSettings.Location = new System.Drawing.Point(8, 177);
            this.gBoxPosSettings.Name = "gBoxPosSettings";
            this.gBoxPosSettings.Size = new System.Drawing.Size(606, 69);
            this.gBoxPosSettings.TabIndex = 13;
            this.gBoxPosSettings.TabStop = false;
            this.gBoxPosSettings.Text = "Settings";
            // 
            // chBoxDirOfRotSerAndInc
            // 
            this.chBoxDirOfRotSerAndInc.AutoSize = true;
            this.chBoxDirOfRotSerAndInc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBoxDirOfRotSerAndInc.Location = new System.Drawing.Point(342, 27);
            this.chBoxDirOfRotSerAndInc.Name = "chBoxDirOfRotSerAndInc";
            this.chBoxDirOfRotSerAndInc.Size = new System.Drawing.Size(75, 20);
            this.chBoxDirOfRotSerAndInc.TabIndex = 21;
            this.chBoxDirOfRotSerAndInc.Text = "Inverted";
            this.chBoxDirOfRotSerAndInc.UseVisualStyleBackColor = true;
            this.chBoxDirOfRotSerAndInc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chBoxDirOfRotSerAndInc_MouseClick);
            // 
            // labDirOfRotSerAndInc
            // 
            this.labDirOfRotSerAndInc.Location = new System.Drawing.Point(190, 21);
            this.labDirOfRotSerAndInc.Name = "labDirOfRotSerAndInc";
            this.labDirOfRotSerAndInc.Size = new System.Drawing.Size(146, 38);
            this.labDirOfRotSerAndInc.TabIndex = 0;
            this.labDirOfRotSerAndInc.Text = "Direction of Rotation Serial and Incremental";
            // 
            // chBoxDirOfRotAll
            // 
            this.chBoxDirOfRotAll.AutoSize = true;
            this.chBoxDirOfRotAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBoxDirOfRotAll.Location = new System.Drawing.Point(89, 31);
            this.chBoxDirOfRotAll.Name = "chBoxDirOfRotAll";
            this.chBoxDirOfRotAll.Size = new System.Drawing.Size(75, 20);
            this.chBoxDirOfRotAll.TabIndex = 20;
            this.chBoxDirOfRotAll.Text = "Inverted";
            this.chBoxDirOfRotAll.UseVisualStyleBackColor = true;
            this.chBoxDirOfRotAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chBoxDirOfRotAll_MouseClick);
            // 
            // labDirOfRotAll
            // 
            this.labDirOfRotAll.Location = new System.Drawing.Point(6, 21);
            this.labDirOfRotAll.Name = "labDirOfRotAll";
            this.labDirOfRotAll.Size = new System.Drawing.Size(77, 38);
            this.labDirOfRotAll.TabIndex = 24;
            this.labDirOfRotAll.Text = "Direction of Rotation All";
            // 
            // butSetToZero
            // 
            this.butSetToZero.BackColor = System.Drawing.SystemColors.Control;
            this.butSetToZero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSetToZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butSetToZero.Location = new System.Drawing.Point(508, 21);
            this.butSetToZero.Name = "butSetToZero";
            this.butSetToZero.Size = new System.Drawing.Size(92, 30);
            this.butSetToZero.TabIndex = 0;
            this.butSetToZero.Text = "Set To Zero";
            this.butSetToZero.UseVisualStyleBackColor = true;
            this.butSetToZero.Click += new System.EventHandler(this.butSetZero_Click);
            // 
            // gBoxEncAbsPosition
            // 
            this.gBoxEncAbsPosition.Controls.Add(this.tBoxMultiTurnPosition);
            this.gBoxEncAbsPosition.Controls.Add(this.labMultiTurnPos);
            this.gBoxEncAbsPosition.Controls.Add(this.labSingleTurnPos);
            this.gBoxEncAbsPosition.Controls.Add(this.cBoxPositionTimeDelay);
            this.gBoxEncAbsPosition.Controls.Add(this.labPositionTimeDelay);
            this.gBoxEncAbsPosition.Controls.Add(this.butReadPosition);
            this.gBoxEncAbsPosition.Controls.Add(this.tBoxSinTurnPosition);
            this.gBoxEncAbsPosition.Controls.Add(this.labPosDisplayAs);
            this.gBoxEncAbsPosition.Controls.Add(this.cBoxPosDisplayAs);
            this.gBoxEncAbsPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBoxEncAbsPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBoxEncAbsPosition.Location = new System.Drawing.Point(3, 3);
            this.gBoxEncAbsPosition.Name = "gBoxEncAbsPosition";
            this.gBoxEncAbsPosition.Size = new System.Drawing.Size(616, 273);
            this.gBoxEncAbsPosition.TabIndex = 12;
            this.gBoxEncAbsPosition.TabStop = false;
            this.gBoxEncAbsPosition.Text = "Encoder position";
            // 
            // tBoxMultiTurnPosition
            // 
            this.tBoxMultiTurnPosition.BackColor = System.Drawing.Color.White;
            this.tBoxMultiTurnPosition.Font = new System.Drawing.Font("Courier New", 17.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tBoxMultiTurnPosition.ForeColor = System.Drawing.Color.DarkBlue;
            this.tBoxMultiTurnPosition.Location = new System.Drawing.Point(89, 96);
            this.tBoxMultiTurnPosition.Name = "tBoxMultiTurnPosition";
            this.tBoxMultiTurnPosition.ReadOnly = true;
            this.tBoxMultiTurnPosition.Size = new System.Drawing.Size(269, 34);
            this.tBoxMultiTurnPosition.TabIndex = 26;
            this.tBoxMultiTurnPosition.Text = "Not connected!";
            this.tBoxMultiTurnPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labMultiTurnPos
            // 
            this.labMultiTurnPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMultiTurnPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labMultiTurnPos.Location = new System.Drawing.Point(6, 96);
            this.labMultiTurnPos.Name = "labMultiTurnPos";
            this.labMultiTurnPos.Size = new System.Drawing.Size(77, 34);
            this.labMultiTurnPos.TabIndex = 25;
            this.labMultiTurnPos.Text = "Multiturn position:";
            this.labMultiTurnPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labSingleTurnPos
            // 
            this.labSingleTurnPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labSingleTurnPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labSingleTurnPos.Location = new System.Drawing.Point(6, 38);
            this.labSingleTurnPos.Name = "labSingleTurnPos";
            this.labSingleTurnPos.Size = new System.Drawing.Size(77, 34);
            this.labSingleTurnPos.TabIndex = 24;
            this.labSingleTurnPos.Text = "Singleturn position:";
            this.labSingleTurnPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cBoxPositionTimeDelay
            // 
            this.cBoxPositionTimeDelay.FormattingEnabled = true;
            this.cBoxPositionTimeDelay.Items.AddRange(new object[] {
            "Read once",
            "0",
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "5000",
            "10000"});
            this.cBoxPositionTimeDelay.Location = new System.Drawing.Point(488, 102);
            this.cBoxPositionTimeDelay.Name = "cBoxPositionTimeDelay";
            this.cBoxPositionTimeDelay.Size = new System.Drawing.Size(95, 24);
            this.cBoxPositionTimeDelay.TabIndex = 6;
            // 
            // labPositionTimeDelay
            // 
            this.labPositionTimeDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPositionTimeDelay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labPositionTimeDelay.Location = new System.Drawing.Point(488, 65);
            this.labPositionTimeDelay.Name = "labPositionTimeDelay";
            this.labPositionTimeDelay.Size = new System.Drawing.Size(95, 34);
            this.labPositionTimeDelay.TabIndex = 5;
            this.labPositionTimeDelay.Text = "Reading time delay (ms):";
            this.labPositionTimeDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butReadPosition
            // 
            this.butReadPosition.BackColor = System.Drawing.SystemColors.Control;
            this.butReadPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butReadPosition.Location = new System.Drawing.Point(364, 98);
            this.butReadPosition.Name = "butReadPosition";
            this.butReadPosition.Size = new System.Drawing.Size(105, 30);
            this.butReadPosition.TabIndex = 4;
            this.butReadPosition.Text = "Read Start";
            this.butReadPosition.UseVisualStyleBackColor = true;
            this.butReadPosition.Click += new System.EventHandler(this.butReadPosition_Click);
            // 
            // tBoxSinTurnPosition
            // 
            this.tBoxSinTurnPosition.BackColor = System.Drawing.Color.White;
            this.tBoxSinTurnPosition.Font = new System.Drawing.Font("Courier New", 17.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tBoxSinTurnPosition.ForeColor = System.Drawing.Color.DarkBlue;
            this.tBoxSinTurnPosition.Location = new System.Drawing.Point(89, 38);
            this.tBoxSinTurnPosition.Name = "tBoxSinTurnPosition";
            this.tBoxSinTurnPosition.ReadOnly = true;
            this.tBoxSinTurnPosition.Size = new System.Drawing.Size(380, 34);
            this.tBoxSinTurnPosition.TabIndex = 3;
            this.tBoxSinTurnPosition.Text = "Not connected!";
            this.tBoxSinTurnPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labPosDisplayAs
            // 
            this.labPosDisplayAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPosDisplayAs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labPosDisplayAs.Location = new System.Drawing.Point(475, 38);
            this.labPosDisplayAs.Name = "labPosDisplayAs";
            this.labPosDisplayAs.Size = new System.Drawing.Size(44, 24);
            this.labPosDisplayAs.TabIndex = 2;
            this.labPosDisplayAs.Text = "Units";
            this.labPosDisplayAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cBoxPosDisplayAs
            // 
            this.cBoxPosDisplayAs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cBoxPosDisplayAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPosDisplayAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cBoxPosDisplayAs.FormattingEnabled = true;
            this.cBoxPosDisplayAs.Items.AddRange(new object[] {
            "COUNT",
            "DEG",
            "HEX",
            "BIN"});
            this.cBoxPosDisplayAs.Location = new System.Drawing.Point(526, 38);
            this.cBoxPosDisplayAs.Name = "cBoxPosDisplayAs";
            this.cBoxPosDisplayAs.Size = new System.Drawing.Size(74, 24);
            this.cBoxPosDisplayAs.TabIndex = 1;
            // 
            // tabPageCalibration
            // 
            this.tabPageCalibration.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCalibration.Controls.Add(this.labErrorSolver);
            this.tabPageCalibration.Controls.Add(this.tBoxErrorSolverLog);
            this.tabPageCalibration.Controls.Add(this.gBoxCelibrate);
            this.tabPageCalibration.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalibration.Name = "tabPageCalibration";
            this.tabPageCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalibration.Size = new System.Drawing.Size(622, 279);
            this.tabPageCalibration.TabIndex = 1;
            this.tabPageCalibration.Text = "Calibration";
            // 
            // labErrorSolver
            // 
            this.labErrorSolver.AutoSize = true;
            this.labErrorSolver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labErrorSolver.Location = new System.Drawing.Point(246, 6);
            this.labErrorSolver.Name = "labErrorSolver";
            this.labErrorSolver.Size = new System.Drawing.Size(80, 16);
            this.labErrorSolver.TabIndex = 16;
            this.labErrorSolver.Text = "Error solver:";
            // 
            // tBoxErrorSolverLog
            // 
            this.tBoxErrorSolverLog.BackColor = System.Drawing.Color.White;
            this.tBoxErrorSolverLog.Location = new System.Drawing.Point(246, 27);
            this.tBoxErrorSolverLog.Multiline = true;
            this.tBoxErrorSolverLog.Name = "tBoxErrorSolverLog";
            this.tBoxErrorSolverLog.ReadOnly = true;
            this.tBoxErrorSolverLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBoxErrorSolverLog.Size = new System.Drawing.Size(379, 243);
            this.tBoxErrorSolverLog.TabIndex = 15;
            // 
            // gBoxCelibrate
            // 
            this.gBoxCelibrate.Controls.Add(this.labTrackErrorMin);
            this.gBoxCelibrate.Controls.Add(this.labTrackErrorMax);
            this.gBoxCelibrate.Controls.Add(this.labValue);
            this.gBoxCelibrate.Controls.Add(this.labPhaseNonius);
            this.gBoxCelibrate.Controls.Add(this.labCosOffsetNonius);
            this.gBoxCelibrate.Controls.Add(this.labSinOffsetNonius);
            this.gBoxCelibrate.Controls.Add(this.labGainNonius);
            this.gBoxCelibrate.Controls.Add(this.labPhaseMaster);
            this.gBoxCelibrate.Controls.Add(this.labCosOffsetMaster);
            this.gBoxCelibrate.Controls.Add(this.labSinOffsetMaster);
            this.gBoxCelibrate.Controls.Add(this.labGainMaster);
            this.gBoxCelibrate.Controls.Add(this.labNonius);
            this.gBoxCelibrate.Controls.Add(this.labMaster);
            this.gBoxCelibrate.Controls.Add(this.labCosOffsetStatus);
            this.gBoxCelibrate.Controls.Add(this.labPhaseStatus);
            this.gBoxCelibrate.Controls.Add(this.labErrorStatus);
            this.gBoxCelibrate.Controls.Add(this.labSinOffsetStatus);
            this.gBoxCelibrate.Controls.Add(this.labGainStatus);
            this.gBoxCelibrate.Controls.Add(this.butAutoCalibrate);
            this.gBoxCelibrate.Controls.Add(this.gBoxSpeedRange);
            this.gBoxCelibrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBoxCelibrate.Location = new System.Drawing.Point(8, 6);
            this.gBoxCelibrate.Name = "gBoxCelibrate";
            this.gBoxCelibrate.Size = new System.Drawing.Size(232, 264);
            this.gBoxCelibrate.TabIndex = 12;
            this.gBoxCelibrate.TabStop = false;
            this.gBoxCelibrate.Text = "Calibrate";
            // 
            // labTrackErrorMin
            // 
            this.labTrackErrorMin.BackColor = System.Drawing.Color.Yellow;
            this.labTrackErrorMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labTrackErrorMin.Location = new System.Drawing.Point(165, 244);
            this.labTrackErrorMin.Name = "labTrackErrorMin";
            this.labTrackErrorMin.Size = new System.Drawing.Size(57, 15);
            this.labTrackErrorMin.TabIndex = 19;
            this.labTrackErrorMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTrackErrorMax
            // 
            this.labTrackErrorMax.BackColor = System.Drawing.Color.Yellow;
            this.labTrackErrorMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labTrackErrorMax.Location = new System.Drawing.Point(102, 244);
            this.labTrackErrorMax.Name = "labTrackErrorMax";
            this.labTrackErrorMax.Size = new System.Drawing.Size(57, 15);
            this.labTrackErrorMax.TabIndex = 18;
            this.labTrackErrorMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labValue
            // 
            this.labValue.BackColor = System.Drawing.SystemColors.Control;
            this.labValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labValue.Location = new System.Drawing.Point(6, 244);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(90, 15);
            this.labValue.TabIndex = 17;
            this.labValue.Text = "Track Error";
            this.labValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPhaseNonius
            // 
            this.labPhaseNonius.BackColor = System.Drawing.Color.Yellow;
            this.labPhaseNonius.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPhaseNonius.Location = new System.Drawing.Point(165, 224);
            this.labPhaseNonius.Name = "labPhaseNonius";
            this.labPhaseNonius.Size = new System.Drawing.Size(57, 15);
            this.labPhaseNonius.TabIndex = 16;
            this.labPhaseNonius.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labCosOffsetNonius
            // 
            this.labCosOffsetNonius.BackColor = System.Drawing.Color.Yellow;
            this.labCosOffsetNonius.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labCosOffsetNonius.Location = new System.Drawing.Point(165, 204);
            this.labCosOffsetNonius.Name = "labCosOffsetNonius";
            this.labCosOffsetNonius.Size = new System.Drawing.Size(57, 15);
            this.labCosOffsetNonius.TabIndex = 15;
            this.labCosOffsetNonius.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSinOffsetNonius
            // 
            this.labSinOffsetNonius.BackColor = System.Drawing.Color.Yellow;
            this.labSinOffsetNonius.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labSinOffsetNonius.Location = new System.Drawing.Point(165, 184);
            this.labSinOffsetNonius.Name = "labSinOffsetNonius";
            this.labSinOffsetNonius.Size = new System.Drawing.Size(57, 15);
            this.labSinOffsetNonius.TabIndex = 14;
            this.labSinOffsetNonius.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labGainNonius
            // 
            this.labGainNonius.BackColor = System.Drawing.Color.White;
            this.labGainNonius.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labGainNonius.Location = new System.Drawing.Point(165, 164);
            this.labGainNonius.Name = "labGainNonius";
            this.labGainNonius.Size = new System.Drawing.Size(57, 15);
            this.labGainNonius.TabIndex = 13;
            this.labGainNonius.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPhaseMaster
            // 
            this.labPhaseMaster.BackColor = System.Drawing.Color.Yellow;
            this.labPhaseMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPhaseMaster.Location = new System.Drawing.Point(102, 224);
            this.labPhaseMaster.Name = "labPhaseMaster";
            this.labPhaseMaster.Size = new System.Drawing.Size(57, 15);
            this.labPhaseMaster.TabIndex = 12;
            this.labPhaseMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labCosOffsetMaster
            // 
            this.labCosOffsetMaster.BackColor = System.Drawing.Color.Yellow;
            this.labCosOffsetMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labCosOffsetMaster.Location = new System.Drawing.Point(102, 204);
            this.labCosOffsetMaster.Name = "labCosOffsetMaster";
            this.labCosOffsetMaster.Size = new System.Drawing.Size(57, 15);
            this.labCosOffsetMaster.TabIndex = 11;
            this.labCosOffsetMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSinOffsetMaster
            // 
            this.labSinOffsetMaster.BackColor = System.Drawing.Color.Yellow;
            this.labSinOffsetMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labSinOffsetMaster.Location = new System.Drawing.Point(102, 184);
            this.labSinOffsetMaster.Name = "labSinOffsetMaster";
            this.labSinOffsetMaster.Size = new System.Drawing.Size(57, 15);
            this.labSinOffsetMaster.TabIndex = 10;
            this.labSinOffsetMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labGainMaster
            // 
            this.labGainMaster.BackColor = System.Drawing.Color.White;
            this.labGainMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labGainMaster.Location = new System.Drawing.Point(102, 164);
            this.labGainMaster.Name = "labGainMaster";
            this.labGainMaster.Size = new System.Drawing.Size(57, 15);
            this.labGainMaster.TabIndex = 9;
            this.labGainMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labNonius
            // 
            this.labNonius.BackColor = System.Drawing.SystemColors.Control;
            this.labNonius.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labNonius.Location = new System.Drawing.Point(165, 145);
            this.labNonius.Name = "labNonius";
            this.labNonius.Size = new System.Drawing.Size(57, 15);
            this.labNonius.TabIndex = 8;
            this.labNonius.Text = "Nonius";
            this.labNonius.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMaster
            // 
            this.labMaster.BackColor = System.Drawing.SystemColors.Control;
            this.labMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMaster.Location = new System.Drawing.Point(102, 145);
            this.labMaster.Name = "labMaster";
            this.labMaster.Size = new System.Drawing.Size(57, 15);
            this.labMaster.TabIndex = 7;
            this.labMaster.Text = "Master";
            this.labMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labCosOffsetStatus
            // 
            this.labCosOffsetStatus.BackColor = System.Drawing.SystemColors.Control;
            this.labCosOffsetStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labCosOffsetStatus.Location = new System.Drawing.Point(6, 204);
            this.labCosOffsetStatus.Name = "labCosOffsetStatus";
            this.labCosOffsetStatus.Size = new System.Drawing.Size(90, 15);
            this.labCosOffsetStatus.TabIndex = 6;
            this.labCosOffsetStatus.Text = "Cos Offset";
            this.labCosOffsetStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPhaseStatus
            // 
            this.labPhaseStatus.BackColor = System.Drawing.SystemColors.Control;
            this.labPhaseStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPhaseStatus.Location = new System.Drawing.Point(6, 224);
            this.labPhaseStatus.Name = "labPhaseStatus";
            this.labPhaseStatus.Size = new System.Drawing.Size(90, 15);
            this.labPhaseStatus.TabIndex = 2;
            this.labPhaseStatus.Text = "Phase";
            this.labPhaseStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labErrorStatus
            // 
            this.labErrorStatus.BackColor = System.Drawing.Color.Yellow;
            this.labErrorStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labErrorStatus.Location = new System.Drawing.Point(6, 142);
            this.labErrorStatus.Name = "labErrorStatus";
            this.labErrorStatus.Size = new System.Drawing.Size(90, 21);
            this.labErrorStatus.TabIndex = 1;
            this.labErrorStatus.Text = "Error";
            this.labErrorStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSinOffsetStatus
            // 
            this.labSinOffsetStatus.BackColor = System.Drawing.SystemColors.Control;
            this.labSinOffsetStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labSinOffsetStatus.Location = new System.Drawing.Point(6, 184);
            this.labSinOffsetStatus.Name = "labSinOffsetStatus";
            this.labSinOffsetStatus.Size = new System.Drawing.Size(90, 15);
            this.labSinOffsetStatus.TabIndex = 3;
            this.labSinOffsetStatus.Text = "Sin Offset";
            this.labSinOffsetStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labGainStatus
            // 
            this.labGainStatus.BackColor = System.Drawing.SystemColors.Control;
            this.labGainStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labGainStatus.Location = new System.Drawing.Point(6, 164);
            this.labGainStatus.Name = "labGainStatus";
            this.labGainStatus.Size = new System.Drawing.Size(90, 15);
            this.labGainStatus.TabIndex = 4;
            this.labGainStatus.Text = "Gain";
            this.labGainStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butAutoCalibrate
            // 
            this.butAutoCalibrate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butAutoCalibrate.Location = new System.Drawing.Point(20, 69);
            this.butAutoCalibrate.Name = "butAutoCalibrate";
            this.butAutoCalibrate.Size = new System.Drawing.Size(188, 30);
            this.butAutoCalibrate.TabIndex = 0;
            this.butAutoCalibrate.Text = "Auto Calibrate";
            this.butAutoCalibrate.UseVisualStyleBackColor = true;
            this.butAutoCalibrate.Click += new System.EventHandler(this.butAutoCalibrate_Click);
            // 
            // gBoxSpeedRange
            // 
            this.gBoxSpeedRange.Controls.Add(this.cBoxSpeedRange);
            this.gBoxSpeedRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBoxSpeedRange.Location = new System.Drawing.Point(30, 20);
            this.gBoxSpeedRange.Name = "gBoxSpeedRange";
            this.gBoxSpeedRange.Size = new System.Drawing.Size(169, 48);
            this.gBoxSpeedRange.TabIndex = 0;
            this.gBoxSpeedRange.TabStop = false;
            this.gBoxSpeedRange.Text = "Speed range (rpm)";
            // 
            // cBoxSpeedRange
            // 
            this.cBoxSpeedRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cBoxSpeedRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSpeedRange.FormattingEnabled = true;
            this.cBoxSpeedRange.Items.AddRange(new object[] {
            "50-100",
            "100-150",
            "150-200",
            "200-250"});
            this.cBoxSpeedRange.Location = new System.Drawing.Point(6, 19);
            this.cBoxSpeedRange.Name = "cBoxSpeedRange";
            this.cBoxSpeedRange.Size = new System.Drawing.Size(157, 24);
            this.cBoxSpeedRange.TabIndex = 0;
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabSettings.Controls.Add(this.gBoxFilterFeatures);
            this.tabSettings.Controls.Add(this.gBoxUVWCommSign);
            this.tabSettings.Controls.Add(this.gBoxSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(622, 279);
            this.tabSettings.TabIndex = 2;
            this.tabSettings.Text = "Settings";
            // 
            // gBoxFilterFeatures
            // 
            this.gBoxFilterFeatures.Controls.Add(this.labFilterFeaturesDB);
            this.gBoxFilterFeatures.Controls.Add(this.cBoxFilterFeatures);
            this.gBoxFilterFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBoxFilterFeatures.Location = new System.Drawing.Point(414, 3);
            this.gBoxFilterFeatures.Name = "gBoxFilterFeatures";
            this.gBoxFilterFeatures.Size = new System.Drawing.Size(108, 54);
            this.gBoxFilterFeatures.TabIndex = 17;
            this.gBoxFilterFeatures.TabStop = false;
            this.gBoxFilterFeatures.Text = "Filter Features";
            // 
            // labFilterFeaturesDB
            // 
            this.labFilterFeaturesDB.AutoSize = true;
            this.labFilterFeaturesDB.Location = new System.Drawing.Point(77, 20);
            this.labFilterFeaturesDB.Name = "labFilterFeaturesDB";
            this.labFilterFeaturesDB.Size = new System.Drawing.Size(25, 16);
            this.labFilterFeaturesDB.TabIndex = 1;
            this.labFilterFeaturesDB.Text = "dB";
            // 
            // cBoxFilterFeatures
            // 
            this.cBoxFilterFeatures.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxFilterFeatures.FormattingEnabled = true;
            this.cBoxFilterFeatures.Items.AddRange(new object[] {
            "0",
            "15",
            "21",
            "27",
            "39",
            "45",
            "51"});
            this.cBoxFilterFeatures.Location = new System.Drawing.Point(7, 19);
            this.cBoxFilterFeatures.Name = "cBoxFilterFeatures";
            this.cBoxFilterFeatures.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cBoxFilterFeatures.Size = new System.Drawing.Size(64, 24);
            this.cBoxFilterFeatures.TabIndex = 0;
            this.cBoxFilterFeatures.SelectionChangeCommitted += new System.EventHandler(this.cBoxFilterFeatures_SelectionChangeCommitted);
            // 
            // gBoxUVWCommSign
            // 
            this.gBoxUVWCommSign.Controls.Add(this.cBoxUVWCommutation);
            this.gBoxUVWCommSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBoxUVWCommSign.Location = new System.Drawing.Point(273, 3);
            this.gBoxUVWCommSign.Name = "gBoxUVWCommSign";
            this.gBoxUVWCommSign.Size = new System.Drawing.Size(135, 75);
            this.gBoxUVWCommSign.TabIndex = 16;
            this.gBoxUVWCommSign.TabStop = false;
            this.gBoxUVWCommSign.Text = "UVW Commutation Signal Start Angle";
            // 
            // cBoxUVWCommutation
            // 
            this.cBoxUVWCommutation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxUVWCommutation.FormattingEnabled = true;
            this.cBoxUVWCommutation.Location = new System.Drawing.Point(6, 45);
            this.cBoxUVWCommutation.Name = "cBoxUVWCommutation";
            this.cBoxUVWCommutation.Size = new System.Drawing.Size(122, 24);
            this.cBoxUVWCommutation.TabIndex = 0;
            this.cBoxUVWCommutation.SelectionChangeCommitted += new System.EventHandler(this.cBoxUVWCommutation_SelectionChangeCommitted);
            // 
            // gBoxSettings
            // 
            this.gBoxSettings.Controls.Add(this.cBoxABOutputFrequency);
            this.gBoxSettings.Controls.Add(this.labABOutputFrequency);
            this.gBoxSettings.Controls.Add(this.labHysteresis);
            this.gBoxSettings.Controls.Add(this.cBoxHysteresis);
            this.gBoxSettings.Controls.Add(this.cBoxIndexPulseLength);
            this.gBoxSettings.Controls.Add(this.labIndexPulseLength);
            this.gBoxSettings.Controls.Add(this.cBoxResolutionABZ);
            this.gBoxSettings.Controls.Add(this.labResolution);
            this.gBoxSettings.Controls.Add(this.chBoxInvSignalZ);
            this.gBoxSettings.Controls.Add(this.chBoxInvSignalB);
            this.gBoxSettings.Controls.Add(this.chBoxInvSignalA);
            this.gBoxSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBoxSettings.Location = new System.Drawing.Point(8, 3);
            this.gBoxSettings.Name = "gBoxSettings";
            this.gBoxSettings.Size = new System.Drawing.Size(259, 264);
            this.gBoxSettings.TabIndex = 15;
            this.gBoxSettings.TabStop = false;
            this.gBoxSettings.Text = "ABZ";
            // 
            // cBoxABOutputFrequency
            // 
            this.cBoxABOutputFrequency.AutoCompleteCustomSource.AddRange(new string[] {
            "    6.25 MHz",
            "    3.13 MHz",
            "    1.56 MHz",
            "781.25 kHz",
            "390.63 kHz",
            "195.31 kHz",
            "  48.83 kHz",
            "  12.2   kHz"});
            this.cBoxABOutputFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxABOutputFrequency.FormattingEnabled = true;
            this.cBoxABOutputFrequency.Items.AddRange(new object[] {
            "    6.25 MHz",
            "    3.13 MHz",
            "    1.56 MHz",
            "781.25 kHz",
            "390.63 kHz",
            "195.31 kHz",
            "  48.83 kHz",
            "  12.2   kHz"});
            this.cBoxABOutputFrequency.Location = new System.Drawing.Point(152, 125);
            this.cBoxABOutputFrequency.Name = "cBoxABOutputFrequency";
            this.cBoxABOutputFrequency.Size = new System.Drawing.Size(93, 24);
            this.cBoxABOutputFrequency.TabIndex = 11;
            this.cBoxABOutputFrequency.SelectedIndexChanged += new System.EventHandler(this.cBoxABOutputFrequency_SelectedIndexChanged);
            // 
            // labABOutputFrequency
            // 
            this.labABOutputFrequency.AutoSize = true;
            this.labABOutputFrequency.Location = new System.Drawing.Point(6, 128);
            this.labABOutputFrequency.Name = "labABOutputFrequency";
            this.labABOutputFrequency.Size = new System.Drawing.Size(134, 16);
            this.labABOutputFrequency.TabIndex = 10;
            this.labABOutputFrequency.Text = "AB Output Frequency";
            // 
            // labHysteresis
            // 
            this.labHysteresis.AutoSize = true;
            this.labHysteresis.Location = new System.Drawing.Point(6, 188);
            this.labHysteresis.Name = "labHysteresis";
            this.labHysteresis.Size = new System.Drawing.Size(72, 16);
            this.labHysteresis.TabIndex = 9;
            this.labHysteresis.Text = "Hysteresis";
            // 
            // cBoxHysteresis
            // 
            this.cBoxHysteresis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxHysteresis.FormattingEnabled = true;
            this.cBoxHysteresis.Items.AddRange(new object[] {
            "0.0014°",
            "0.0041°",
            "0.0096°",
            "0.021°",
            "0.175°",
            "0.35°",
            "0.7°"});
            this.cBoxHysteresis.Location = new System.Drawing.Point(169, 185);
            this.cBoxHysteresis.Name = "cBoxHysteresis";
            this.cBoxHysteresis.Size = new System.Drawing.Size(76, 24);
            this.cBoxHysteresis.TabIndex = 8;
            this.cBoxHysteresis.SelectionChangeCommitted += new System.EventHandler(this.cBoxHysteresis_SelectionChangeCommitted);
            // 
            // cBoxIndexPulseLength
            // 
            this.cBoxIndexPulseLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxIndexPulseLength.FormattingEnabled = true;
            this.cBoxIndexPulseLength.Items.AddRange(new object[] {
            "90°",
            "180°",
            "270°",
            "360°"});
            this.cBoxIndexPulseLength.Location = new System.Drawing.Point(169, 155);
            this.cBoxIndexPulseLength.Name = "cBoxIndexPulseLength";
            this.cBoxIndexPulseLength.Size = new System.Drawing.Size(76, 24);
            this.cBoxIndexPulseLength.TabIndex = 7;
            this.cBoxIndexPulseLength.SelectionChangeCommitted += new System.EventHandler(this.cBoxIndexPulseLength_SelectionChangeCommitted);
            // 
            // labIndexPulseLength
            // 
            this.labIndexPulseLength.AutoSize = true;
            this.labIndexPulseLength.Location = new System.Drawing.Point(6, 158);
            this.labIndexPulseLength.Name = "labIndexPulseLength";
            this.labIndexPulseLength.Size = new System.Drawing.Size(120, 16);
            this.labIndexPulseLength.TabIndex = 6;
            this.labIndexPulseLength.Text = "Index Pulse Length";
            // 
            // cBoxResolutionABZ
            // 
            this.cBoxResolutionABZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxResolutionABZ.FormattingEnabled = true;
            this.cBoxResolutionABZ.Location = new System.Drawing.Point(169, 95);
            this.cBoxResolutionABZ.Name = "cBoxResolutionABZ";
            this.cBoxResolutionABZ.Size = new System.Drawing.Size(76, 24);
            this.cBoxResolutionABZ.TabIndex = 5;
            this.cBoxResolutionABZ.SelectedIndexChanged += new System.EventHandler(this.cBoxResolution_SelectedIndexChanged);
            // 
            // labResolution
            // 
            this.labResolution.AutoSize = true;
            this.labResolution.Location = new System.Drawing.Point(6, 98);
            this.labResolution.Name = "labResolution";
            this.labResolution.Size = new System.Drawing.Size(72, 16);
            this.labResolution.TabIndex = 4;
            this.labResolution.Text = "Resolution";
            // 
            // chBoxInvSignalZ
            // 
            this.chBoxInvSignalZ.AutoSize = true;
            this.chBoxInvSignalZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBoxInvSignalZ.Location = new System.Drawing.Point(57, 68);
            this.chBoxInvSignalZ.Name = "chBoxInvSignalZ";
            this.chBoxInvSignalZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chBoxInvSignalZ.Size = new System.Drawing.Size(111, 20);
            this.chBoxInvSignalZ.TabIndex = 3;
            this.chBoxInvSignalZ.Text = "Invert Signal Z";
            this.chBoxInvSignalZ.UseVisualStyleBackColor = true;
            this.chBoxInvSignalZ.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chBoxInvSignalZ_MouseClick);
            // 
            // chBoxInvSignalB
            // 
            this.chBoxInvSignalB.AutoSize = true;
            this.chBoxInvSignalB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBoxInvSignalB.Location = new System.Drawing.Point(57, 42);
            this.chBoxInvSignalB.Name = "chBoxInvSignalB";
            this.chBoxInvSignalB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chBoxInvSignalB.Size = new System.Drawing.Size(112, 20);
            this.chBoxInvSignalB.TabIndex = 2;
            this.chBoxInvSignalB.Text = "Invert Signal B";
            this.chBoxInvSignalB.UseVisualStyleBackColor = true;
            this.chBoxInvSignalB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chBoxInvSignalB_MouseClick);
            // 
            // chBoxInvSignalA
            // 
            this.chBoxInvSignalA.AutoSize = true;
            this.chBoxInvSignalA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBoxInvSignalA.Location = new System.Drawing.Point(57, 16);
            this.chBoxInvSignalA.Name = "chBoxInvSignalA";
            this.chBoxInvSignalA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chBoxInvSignalA.Size = new System.Drawing.Size(112, 20);
            this.chBoxInvSignalA.TabIndex = 1;
            this.chBoxInvSignalA.Text = "Invert Signal A";
            this.chBoxInvSignalA.UseVisualStyleBackColor = true;
            this.chBoxInvSignalA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chBoxInvSignalA_MouseClick);
            // 
            // butWriteEEprom
            // 
            this.butWriteEEprom.BackColor = System.Drawing.SystemColors.Control;
            this.butWriteEEprom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butWriteEEprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butWriteEEprom.Location = new System.Drawing.Point(171, 10);
            this.butWriteEEprom.Name = "butWriteEEprom";
            this.butWriteEEprom.Size = new System.Drawing.Size(100, 30);
            this.butWriteEEprom.TabIndex = 4;
            this.butWriteEEprom.Text = "Save Settings";
            this.butWriteEEprom.UseVisualStyleBackColor = true;
            this.butWriteEEprom.Click += new System.EventHandler(this.butWriteEEprom_Click);
            // 
            // labMUStatus
            // 
            this.labMUStatus.BackColor = System.Drawing.Color.Tomato;
            this.labMUStatus.Location = new System.Drawing.Point(113, 12);
            this.labMUStatus.Name = "labMUStatus";
            this.labMUStatus.Size = new System.Drawing.Size(101, 15);
            this.labMUStatus.TabIndex = 19;
            this.labMUStatus.Text = "Encoder Detection";
            this.labMUStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labInterfaceConnectStatus
            // 
            this.labInterfaceConnectStatus.BackColor = System.Drawing.Color.Tomato;
            this.labInterfaceConnectStatus.Location = new System.Drawing.Point(6, 12);
            this.labInterfaceConnectStatus.Name = "labInterfaceConnectStatus";
            this.labInterfaceConnectStatus.Size = new System.Drawing.Size(101, 15);
            this.labInterfaceConnectStatus.TabIndex = 18;
            this.labInterfaceConnectStatus.Text = "Interface Detection";
            this.labInterfaceConnectStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butConnect
            // 
            this.butConnect.BackColor = System.Drawing.SystemColors.Control;
            this.butConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butConnect.Location = new System.Drawing.Point(4, 10);
            this.butConnect.Name = "butConnect";
            this.butConnect.Size = new System.Drawing.Size(72, 30);
            this.butConnect.TabIndex = 14;
            this.butConnect.Text = "Connect";
            this.butConnect.UseVisualStyleBackColor = true;
            this.butConnect.Click += new System.EventHandler(this.butConnect_Click);
            // 
            // gBox1ToolBar
            // 
            this.gBox1ToolBar.Controls.Add(this.butClearLog);
            this.gBox1ToolBar.Controls.Add(this.butDisconnect);
            this.gBox1ToolBar.Controls.Add(this.butWriteEEprom);
            this.gBox1ToolBar.Controls.Add(this.butConnect);
            this.gBox1ToolBar.Controls.Add(this.pBoxLogo);
            this.gBox1ToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBox1ToolBar.Location = new System.Drawing.Point(0, 24);
            this.gBox1ToolBar.Name = "gBox1ToolBar";
            this.gBox1ToolBar.Size = new System.Drawing.Size(630, 45);
            this.gBox1ToolBar.TabIndex = 3;
            this.gBox1ToolBar.TabStop = false;
            // 
            // butClearLog
            // 
            this.butClearLog.BackColor = System.Drawing.SystemColors.Control;
            this.butClearLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butClearLog.Location = new System.Drawing.Point(442, 10);
            this.butClearLog.Name = "butClearLog";
            this.butClearLog.Size = new System.Drawing.Size(80, 30);
            this.butClearLog.TabIndex = 21;
            this.butClearLog.Text = "Clear Log";
            this.butClearLog.UseVisualStyleBackColor = true;
            this.butClearLog.Click += new System.EventHandler(this.butClearLog_Click);
            // 
            // butDisconnect
            // 
            this.butDisconnect.BackColor = System.Drawing.SystemColors.Control;
            this.butDisconnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDisconnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.butDisconnect.Location = new System.Drawing.Point(82, 10);
            this.butDisconnect.Name = "butDisconnect";
            this.butDisconnect.Size = new System.Drawing.Size(83, 30);
            this.butDisconnect.TabIndex = 20;
            this.butDisconnect.Text = "Disconnect";
            this.butDisconnect.UseVisualStyleBackColor = true;
            this.butDisconnect.Click += new System.EventHandler(this.butDisconnect_Click);
            // 
            // tBoxReport
            // 
            this.tBoxReport.BackColor = System.Drawing.Color.White;
            this.tBoxReport.Location = new System.Drawing.Point(1, 377);
            this.tBoxReport.Multiline = true;
            this.tBoxReport.Name = "tBoxReport";
            this.tBoxReport.ReadOnly = true;
            this.tBoxReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBoxReport.Size = new System.Drawing.Size(628, 68);
            this.tBoxReport.TabIndex = 16;
            // 
            // gBoxStatuaBar
            // 
            this.gBoxStatuaBar.Controls.Add(this.labInterfaceConnectStatus);
            this.gBoxStatuaBar.Controls.Add(this.labMUStatus);
            this.gBoxStatuaBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gBoxStatuaBar.Location = new System.Drawing.Point(0, 444);
            this.gBoxStatuaBar.Name = "gBoxStatuaBar";
            this.gBoxStatuaBar.Size = new System.Drawing.Size(630, 33);
            this.gBoxStatuaBar.TabIndex = 17;
            this.gBoxStatuaBar.TabStop = false;
            // 
            // NoniusAppForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(630, 477);
            this.Controls.Add(this.gBoxStatuaBar);
            this.Controls.Add(this.tBoxReport);
            this.Controls.Add(this.gBox1ToolBar);
            this.Controls.Add(this.tabCalibration);
            this.Controls.Add(this.menuStripNoniusApp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripNoniusApp;
            this.MaximizeBox = false;
            this.Name = "NoniusAppForm";
            this.Text = "Encoder calibration SW";
            this.menuStripNoniusApp.ResumeLayout(false);
            this.menuStripNoniusApp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLogo)).EndInit();
            this.tabCalibration.ResumeLayout(false);
            this.tabPageAbsPos.ResumeLayout(false);
            this.gBoxPosSettings.ResumeLayout(false);
            this.gBoxPosSettings.PerformLayout();
            this.gBoxEncAbsPosition.ResumeLayout(false);
            this.gBoxEncAbsPosition.PerformLayout();
            this.tabPageCalibration.ResumeLayout(false);
            this.tabPageCalibration.PerformLayout();
            this.gBoxCelibrate.ResumeLayout(false);
            this.gBoxSpeedRange.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.gBoxFilterFeatures.ResumeLayout(false);
            this.gBoxFilterFeatures.PerformLayout();
            this.gBoxUVWCommSign.ResumeLayout(false);
            this.gBoxSettings.ResumeLayout(false);
            this.gBoxSettings.PerformLayout();
            this.gBox1ToolBar.ResumeLayout(false);
            this.gBox1ToolBar.PerformLayout();
            this.gBoxStatuaBar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripNoniusApp;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encoderInfoToolStripMenuItem;
        private System.Windows.Forms.PictureBox pBoxLogo;
        private System.Windows.Forms.TabControl tabCalibration;
        private System.Windows.Forms.TabPage tabPageAbsPos;
        private System.Windows.Forms.Label labMUStatus;
        private System.Windows.Forms.Label labInterfaceConnectStatus;
        private System.Windows.Forms.Button butConnect;
        private System.Windows.Forms.GroupBox gBoxEncAbsPosition;
        private System.Windows.Forms.ComboBox cBoxPositionTimeDelay;
        private System.Windows.Forms.Label labPositionTimeDelay;
        private System.Windows.Forms.Button butReadPosition;
        private System.Windows.Forms.TextBox tBoxSinTurnPosition;
        private System.Windows.Forms.Label labPosDisplayAs;
        private System.Windows.Forms.ComboBox cBoxPosDisplayAs;
        private System.Windows.Forms.Button butSetToZero;
        private System.Windows.Forms.TabPage tabPageCalibration;
        private System.Windows.Forms.Button butWriteEEprom;
        private System.Windows.Forms.GroupBox gBoxCelibrate;
        private System.Windows.Forms.Label labPhaseNonius;
        private System.Windows.Forms.Label labCosOffsetNonius;
        private System.Windows.Forms.Label labSinOffsetNonius;
        private System.Windows.Forms.Label labGainNonius;
        private System.Windows.Forms.Label labPhaseMaster;
        private System.Windows.Forms.Label labCosOffsetMaster;
        private System.Windows.Forms.Label labSinOffsetMaster;
        private System.Windows.Forms.Label labGainMaster;
        private System.Windows.Forms.Label labNonius;
        private System.Windows.Forms.Label labMaster;
        private System.Windows.Forms.Label labCosOffsetStatus;
        private System.Windows.Forms.Label labPhaseStatus;
        private System.Windows.Forms.Label labErrorStatus;
        private System.Windows.Forms.Label labSinOffsetStatus;
        private System.Windows.Forms.Label labGainStatus;
        private System.Windows.Forms.Button butAutoCalibrate;
        private System.Windows.Forms.GroupBox gBoxSpeedRange;
        private System.Windows.Forms.ComboBox cBoxSpeedRange;
        private System.Windows.Forms.CheckBox chBoxDirOfRotAll;
        private System.Windows.Forms.CheckBox chBoxDirOfRotSerAndInc;
        private System.Windows.Forms.Label labTrackErrorMin;
        private System.Windows.Forms.Label labTrackErrorMax;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.Label labMultiTurnPos;
        private System.Windows.Forms.Label labSingleTurnPos;
        private System.Windows.Forms.TextBox tBoxMultiTurnPosition;
        private System.Windows.Forms.GroupBox gBox1ToolBar;
        private System.Windows.Forms.TextBox tBoxReport;
        private System.Windows.Forms.Button butDisconnect;
        private System.Windows.Forms.GroupBox gBoxPosSettings;
        private System.Windows.Forms.Button butClearLog;
        private System.Windows.Forms.Label labDirOfRotSerAndInc;
        private System.Windows.Forms.Label labDirOfRotAll;
        private System.Windows.Forms.TextBox tBoxErrorSolverLog;
        private System.Windows.Forms.Label labErrorSolver;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.GroupBox gBoxSettings;
        private System.Windows.Forms.CheckBox chBoxInvSignalZ;
        private System.Windows.Forms.CheckBox chBoxInvSignalB;
        private System.Windows.Forms.CheckBox chBoxInvSignalA;
        private System.Windows.Forms.GroupBox gBoxFilterFeatures;
        private System.Windows.Forms.Label labFilterFeaturesDB;
        private System.Windows.Forms.ComboBox cBoxFilterFeatures;
        private System.Windows.Forms.GroupBox gBoxUVWCommSign;
        private System.Windows.Forms.ComboBox cBoxUVWCommutation;
        private System.Windows.Forms.Label labIndexPulseLength;
        private System.Windows.Forms.ComboBox cBoxResolutionABZ;
        private System.Windows.Forms.Label labResolution;
        private System.Windows.Forms.ComboBox cBoxIndexPulseLength;
        private System.Windows.Forms.Label labHysteresis;
        private System.Windows.Forms.ComboBox cBoxHysteresis;
        private System.Windows.Forms.GroupBox gBoxStatuaBar;
        private System.Windows.Forms.ComboBox cBoxABOutputFrequency;
        private System.Windows.Forms.Label labABOutputFrequency;
        private System.Windows.Forms.ToolStripMenuItem encoderStatusToolStripMenuItem;
    }
}
