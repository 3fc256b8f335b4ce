namespace RoboDKFCPlugin.Forms
{
    partial class FormSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.groupNames = new System.Windows.Forms.GroupBox();
            this.lblNameObject = new System.Windows.Forms.Label();
            this.lblNameRDK = new System.Windows.Forms.Label();
            this.lblNameRobot = new System.Windows.Forms.Label();
            this.lblNameFrame = new System.Windows.Forms.Label();
            this.lblNameTool = new System.Windows.Forms.Label();
            this.lblNameProgram = new System.Windows.Forms.Label();
            this.txtNameObject = new System.Windows.Forms.TextBox();
            this.txtNameRDK = new System.Windows.Forms.TextBox();
            this.txtNameRobot = new System.Windows.Forms.TextBox();
            this.txtNameFrame = new System.Windows.Forms.TextBox();
            this.txtNameTool = new System.Windows.Forms.TextBox();
            this.txtNameProgram = new System.Windows.Forms.TextBox();
            this.chkObjOverride = new System.Windows.Forms.CheckBox();
            this.btnSetRDK = new System.Windows.Forms.Button();
            this.groupCurve = new System.Windows.Forms.GroupBox();
            this.chkLoadPoints = new System.Windows.Forms.CheckBox();
            this.chkZigZag = new System.Windows.Forms.CheckBox();
            this.chkInvertNormals = new System.Windows.Forms.CheckBox();
            this.lblScale = new System.Windows.Forms.Label();
            this.numScale = new System.Windows.Forms.NumericUpDown();
            this.groupProgUpdate = new System.Windows.Forms.GroupBox();
            this.cmbUpdate = new System.Windows.Forms.ComboBox();
            this.groupAdvanced = new System.Windows.Forms.GroupBox();
            this.chkSplitProgs = new System.Windows.Forms.CheckBox();
            this.chkLoadCutters = new System.Windows.Forms.CheckBox();
            this.chkAITemplate = new System.Windows.Forms.CheckBox();
            this.chkPopupPreviewSelection = new System.Windows.Forms.CheckBox();
            this.groupPolyline = new System.Windows.Forms.GroupBox();
            this.numNormalsToleranceMM = new System.Windows.Forms.NumericUpDown();
            this.lblNormalsDistance = new System.Windows.Forms.Label();
            this.numToleranceMM = new System.Windows.Forms.NumericUpDown();
            this.lblToleranceMM = new System.Windows.Forms.Label();
            this.groupObjectExport = new System.Windows.Forms.GroupBox();
            this.cmbDisplayObjectCurves = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkMapTopAsZ = new System.Windows.Forms.CheckBox();
            this.lblExportFormat = new System.Windows.Forms.Label();
            this.cmbExportFormat = new System.Windows.Forms.ComboBox();
            this.btnOpenRDK = new System.Windows.Forms.Button();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.btnLibrary = new System.Windows.Forms.Button();
            this.btnDefaults = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.menuBar = new System.Windows.Forms.StatusStrip();
            this.menuBarStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.rdkPicture = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.PictureBox();
            this.groupNames.SuspendLayout();
            this.groupCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScale)).BeginInit();
            this.groupProgUpdate.SuspendLayout();
            this.groupAdvanced.SuspendLayout();
            this.groupPolyline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNormalsToleranceMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numToleranceMM)).BeginInit();
            this.groupObjectExport.SuspendLayout();
            this.menuBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdkPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // groupNames
            // 
            this.groupNames.Controls.Add(this.lblNameObject);
            this.groupNames.Controls.Add(this.lblNameRDK);
            this.groupNames.Controls.Add(this.lblNameRobot);
            this.groupNames.Controls.Add(this.lblNameFrame);
            this.groupNames.Controls.Add(this.lblNameTool);
            this.groupNames.Controls.Add(this.lblNameProgram);
            this.groupNames.Controls.Add(this.txtNameObject);
            this.groupNames.Controls.Add(this.txtNameRDK);
            this.groupNames.Controls.Add(this.txtNameRobot);
            this.groupNames.Controls.Add(this.txtNameFrame);
            this.groupNames.Controls.Add(this.txtNameTool);
            this.groupNames.Controls.Add(this.txtNameProgram);
            this.groupNames.Controls.Add(this.chkObjOverride);
            this.groupNames.Controls.Add(this.btnSetRDK);
            this.groupNames.Location = new System.Drawing.Point(12, 12);
            this.groupNames.Name = "groupNames";
            this.groupNames.Size = new System.Drawing.Size(292, 168);
            this.groupNames.TabIndex = 5;
            this.groupNames.TabStop = false;
            this.groupNames.Text = "Item Names in RoboDK";
            // 
            // lblNameObject
            // 
            this.lblNameObject.AutoSize = true;
            this.lblNameObject.Location = new System.Drawing.Point(8, 26);
            this.lblNameObject.Name = "lblNameObject";
            this.lblNameObject.Size = new System.Drawing.Size(57, 13);
            this.lblNameObject.TabIndex = 7;
            this.lblNameObject.Text = "Part Name";
            // 
            // lblNameRDK
            // 
            this.lblNameRDK.AutoSize = true;
            this.lblNameRDK.Location = new System.Drawing.Point(6, 50);
            this.lblNameRDK.Name = "lblNameRDK";
            this.lblNameRDK.Size = new System.Drawing.Size(71, 13);
            this.lblNameRDK.TabIndex = 8;
            this.lblNameRDK.Text = "Project Name";
            // 
            // lblNameRobot
            // 
            this.lblNameRobot.AutoSize = true;
            this.lblNameRobot.Location = new System.Drawing.Point(6, 72);
            this.lblNameRobot.Name = "lblNameRobot";
            this.lblNameRobot.Size = new System.Drawing.Size(67, 13);
            this.lblNameRobot.TabIndex = 10;
            this.lblNameRobot.Text = "Robot Name";
            // 
            // lblNameFrame
            // 
            this.lblNameFrame.AutoSize = true;
            this.lblNameFrame.Location = new System.Drawing.Point(6, 95);
            this.lblNameFrame.Name = "lblNameFrame";
            this.lblNameFrame.Size = new System.Drawing.Size(88, 13);
            this.lblNameFrame.TabIndex = 11;
            this.lblNameFrame.Text = "Reference Name";
            // 
            // lblNameTool
            // 
            this.lblNameTool.AutoSize = true;
            this.lblNameTool.Location = new System.Drawing.Point(6, 118);
            this.lblNameTool.Name = "lblNameTool";
            this.lblNameTool.Size = new System.Drawing.Size(59, 13);
            this.lblNameTool.TabIndex = 12;
            this.lblNameTool.Text = "Tool Name";
            // 
            // lblNameProgram
            // 
            this.lblNameProgram.AutoSize = true;
            this.lblNameProgram.Location = new System.Drawing.Point(6, 141);
            this.lblNameProgram.Name = "lblNameProgram";
            this.lblNameProgram.Size = new System.Drawing.Size(77, 13);
            this.lblNameProgram.TabIndex = 13;
            this.lblNameProgram.Text = "Program Name";
            // 
            // txtNameObject
            // 
            this.txtNameObject.Location = new System.Drawing.Point(99, 23);
            this.txtNameObject.Name = "txtNameObject";
            this.txtNameObject.Size = new System.Drawing.Size(95, 20);
            this.txtNameObject.TabIndex = 0;
            this.txtNameObject.TextChanged += new System.EventHandler(this.txtNameObject_TextChanged);
            // 
            // txtNameRDK
            // 
            this.txtNameRDK.Location = new System.Drawing.Point(99, 46);
            this.txtNameRDK.Name = "txtNameRDK";
            this.txtNameRDK.Size = new System.Drawing.Size(95, 20);
            this.txtNameRDK.TabIndex = 9;
            this.txtNameRDK.TextChanged += new System.EventHandler(this.txtNameRDK_TextChanged);
            // 
            // txtNameRobot
            // 
            this.txtNameRobot.Location = new System.Drawing.Point(99, 69);
            this.txtNameRobot.Name = "txtNameRobot";
            this.txtNameRobot.Size = new System.Drawing.Size(95, 20);
            this.txtNameRobot.TabIndex = 14;
            this.txtNameRobot.TextChanged += new System.EventHandler(this.txtNameRobot_TextChanged);
            // 
            // txtNameFrame
            // 
            this.txtNameFrame.Location = new System.Drawing.Point(99, 92);
            this.txtNameFrame.Name = "txtNameFrame";
            this.txtNameFrame.Size = new System.Drawing.Size(95, 20);
            this.txtNameFrame.TabIndex = 15;
            this.txtNameFrame.TextChanged += new System.EventHandler(this.txtNameFrame_TextChanged);
            // 
            // txtNameTool
            // 
            this.txtNameTool.Location = new System.Drawing.Point(99, 115);
            this.txtNameTool.Name = "txtNameTool";
            this.txtNameTool.Size = new System.Drawing.Size(95, 20);
            this.txtNameTool.TabIndex = 16;
            this.txtNameTool.TextChanged += new System.EventHandler(this.txtNameTool_TextChanged);
            // 
            // txtNameProgram
            // 
            this.txtNameProgram.Location = new System.Drawing.Point(99, 138);
            this.txtNameProgram.Name = "txtNameProgram";
            this.txtNameProgram.Size = new System.Drawing.Size(95, 20);
            this.txtNameProgram.TabIndex = 17;
            this.txtNameProgram.TextChanged += new System.EventHandler(this.txtNameProgram_TextChanged);
            // 
            // chkObjOverride
            // 
            this.chkObjOverride.AutoSize = true;
            this.chkObjOverride.Location = new System.Drawing.Point(198, 24);
            this.chkObjOverride.Margin = new System.Windows.Forms.Padding(2);
            this.chkObjOverride.Name = "chkObjOverride";
            this.chkObjOverride.Size = new System.Drawing.Size(66, 17);
            this.chkObjOverride.TabIndex = 21;
            this.chkObjOverride.Text = "Override";
            this.chkObjOverride.UseVisualStyleBackColor = true;
            this.chkObjOverride.CheckedChanged += new System.EventHandler(this.chkObjOverride_CheckedChanged);
            // 
            // btnSetRDK
            // 
            this.btnSetRDK.Location = new System.Drawing.Point(198, 46);
            this.btnSetRDK.Name = "btnSetRDK";
            this.btnSetRDK.Size = new System.Drawing.Size(37, 20);
            this.btnSetRDK.TabIndex = 20;
            this.btnSetRDK.Text = "Set";
            this.btnSetRDK.UseVisualStyleBackColor = true;
            this.btnSetRDK.Click += new System.EventHandler(this.btnSetRDK_Click);
            // 
            // groupCurve
            // 
            this.groupCurve.Controls.Add(this.chkLoadPoints);
            this.groupCurve.Controls.Add(this.chkZigZag);
            this.groupCurve.Controls.Add(this.chkInvertNormals);
            this.groupCurve.Controls.Add(this.lblScale);
            this.groupCurve.Controls.Add(this.numScale);
            this.groupCurve.Location = new System.Drawing.Point(394, 5);
            this.groupCurve.Name = "groupCurve";
            this.groupCurve.Size = new System.Drawing.Size(268, 115);
            this.groupCurve.TabIndex = 21;
            this.groupCurve.TabStop = false;
            this.groupCurve.Text = "Curve/Points Settings";
            this.groupCurve.Visible = false;
            this.groupCurve.Enter += new System.EventHandler(this.groupCurve_Enter);
            // 
            // chkLoadPoints
            // 
            this.chkLoadPoints.AutoSize = true;
            this.chkLoadPoints.Location = new System.Drawing.Point(6, 19);
            this.chkLoadPoints.Name = "chkLoadPoints";
            this.chkLoadPoints.Size = new System.Drawing.Size(121, 17);
            this.chkLoadPoints.TabIndex = 11;
            this.chkLoadPoints.Text = "Load Path as Points";
            this.chkLoadPoints.UseVisualStyleBackColor = true;
            this.chkLoadPoints.CheckedChanged += new System.EventHandler(this.chkLoadPoints_CheckedChanged);
            // 
            // chkZigZag
            // 
            this.chkZigZag.AutoSize = true;
            this.chkZigZag.Location = new System.Drawing.Point(6, 41);
            this.chkZigZag.Name = "chkZigZag";
            this.chkZigZag.Size = new System.Drawing.Size(149, 17);
            this.chkZigZag.TabIndex = 6;
            this.chkZigZag.Text = "Alternate Curve Directions";
            this.chkZigZag.UseVisualStyleBackColor = true;
            this.chkZigZag.CheckedChanged += new System.EventHandler(this.chkZigZag_CheckedChanged);
            // 
            // chkInvertNormals
            // 
            this.chkInvertNormals.AutoSize = true;
            this.chkInvertNormals.Location = new System.Drawing.Point(6, 64);
            this.chkInvertNormals.Name = "chkInvertNormals";
            this.chkInvertNormals.Size = new System.Drawing.Size(94, 17);
            this.chkInvertNormals.TabIndex = 15;
            this.chkInvertNormals.Text = "Invert Normals";
            this.chkInvertNormals.UseVisualStyleBackColor = true;
            this.chkInvertNormals.CheckedChanged += new System.EventHandler(this.chkInvertNormals_CheckedChanged);
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(6, 90);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(93, 13);
            this.lblScale.TabIndex = 10;
            this.lblScale.Text = "Scale Path/Points";
            // 
            // numScale
            // 
            this.numScale.DecimalPlaces = 6;
            this.numScale.Location = new System.Drawing.Point(124, 88);
            this.numScale.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            327680});
            this.numScale.Name = "numScale";
            this.numScale.Size = new System.Drawing.Size(94, 20);
            this.numScale.TabIndex = 14;
            this.numScale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numScale.ValueChanged += new System.EventHandler(this.numScale_ValueChanged);
            // 
            // groupProgUpdate
            // 
            this.groupProgUpdate.Controls.Add(this.cmbUpdate);
            this.groupProgUpdate.Location = new System.Drawing.Point(12, 186);
            this.groupProgUpdate.Name = "groupProgUpdate";
            this.groupProgUpdate.Size = new System.Drawing.Size(292, 55);
            this.groupProgUpdate.TabIndex = 22;
            this.groupProgUpdate.TabStop = false;
            this.groupProgUpdate.Text = "Program Update Level";
            // 
            // cmbUpdate
            // 
            this.cmbUpdate.Items.AddRange(new object[] {
            "No Program Update",
            "Update Program",
            "Update & Simulate Program",
            "Update & Generate Program",
            "Update, Generate & Transfer Program"});
            this.cmbUpdate.Location = new System.Drawing.Point(6, 19);
            this.cmbUpdate.Name = "cmbUpdate";
            this.cmbUpdate.Size = new System.Drawing.Size(256, 21);
            this.cmbUpdate.TabIndex = 0;
            this.cmbUpdate.SelectedIndexChanged += new System.EventHandler(this.cmbUpdate_SelectedIndexChanged);
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.Controls.Add(this.chkSplitProgs);
            this.groupAdvanced.Controls.Add(this.chkLoadCutters);
            this.groupAdvanced.Controls.Add(this.chkAITemplate);
            this.groupAdvanced.Location = new System.Drawing.Point(12, 247);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.Size = new System.Drawing.Size(292, 96);
            this.groupAdvanced.TabIndex = 15;
            this.groupAdvanced.TabStop = false;
            this.groupAdvanced.Text = "Settings";
            this.groupAdvanced.Enter += new System.EventHandler(this.groupAdvanced_Enter);
            // 
            // chkSplitProgs
            // 
            this.chkSplitProgs.AutoSize = true;
            this.chkSplitProgs.Location = new System.Drawing.Point(6, 46);
            this.chkSplitProgs.Name = "chkSplitProgs";
            this.chkSplitProgs.Size = new System.Drawing.Size(155, 17);
            this.chkSplitProgs.TabIndex = 17;
            this.chkSplitProgs.Text = "Automatically split programs";
            this.chkSplitProgs.UseVisualStyleBackColor = true;
            this.chkSplitProgs.CheckedChanged += new System.EventHandler(this.chkSplitProgs_CheckedChanged);
            // 
            // chkLoadCutters
            // 
            this.chkLoadCutters.AutoSize = true;
            this.chkLoadCutters.Location = new System.Drawing.Point(6, 23);
            this.chkLoadCutters.Name = "chkLoadCutters";
            this.chkLoadCutters.Size = new System.Drawing.Size(146, 17);
            this.chkLoadCutters.TabIndex = 16;
            this.chkLoadCutters.Text = "Automatically create tools";
            this.chkLoadCutters.UseVisualStyleBackColor = true;
            this.chkLoadCutters.CheckedChanged += new System.EventHandler(this.chkLoadCutters_CheckedChanged);
            // 
            // chkAITemplate
            // 
            this.chkAITemplate.AutoSize = true;
            this.chkAITemplate.Location = new System.Drawing.Point(6, 69);
            this.chkAITemplate.Name = "chkAITemplate";
            this.chkAITemplate.Size = new System.Drawing.Size(194, 17);
            this.chkAITemplate.TabIndex = 15;
            this.chkAITemplate.Text = "Use FeatureCAM theme in RoboDK";
            this.chkAITemplate.UseVisualStyleBackColor = true;
            this.chkAITemplate.CheckedChanged += new System.EventHandler(this.chkAITemplate_CheckedChanged);
            // 
            // chkPopupPreviewSelection
            // 
            this.chkPopupPreviewSelection.AutoSize = true;
            this.chkPopupPreviewSelection.Location = new System.Drawing.Point(394, 394);
            this.chkPopupPreviewSelection.Name = "chkPopupPreviewSelection";
            this.chkPopupPreviewSelection.Size = new System.Drawing.Size(238, 17);
            this.chkPopupPreviewSelection.TabIndex = 16;
            this.chkPopupPreviewSelection.Text = "Preview selection before running a command";
            this.chkPopupPreviewSelection.UseVisualStyleBackColor = true;
            this.chkPopupPreviewSelection.Visible = false;
            this.chkPopupPreviewSelection.CheckedChanged += new System.EventHandler(this.chkPopupPreviewSelection_CheckedChanged);
            // 
            // groupPolyline
            // 
            this.groupPolyline.Controls.Add(this.numNormalsToleranceMM);
            this.groupPolyline.Controls.Add(this.lblNormalsDistance);
            this.groupPolyline.Controls.Add(this.numToleranceMM);
            this.groupPolyline.Controls.Add(this.lblToleranceMM);
            this.groupPolyline.Location = new System.Drawing.Point(377, 186);
            this.groupPolyline.Name = "groupPolyline";
            this.groupPolyline.Size = new System.Drawing.Size(268, 73);
            this.groupPolyline.TabIndex = 22;
            this.groupPolyline.TabStop = false;
            this.groupPolyline.Text = "Polyline Curve Settings";
            this.groupPolyline.Visible = false;
            // 
            // numNormalsToleranceMM
            // 
            this.numNormalsToleranceMM.DecimalPlaces = 3;
            this.numNormalsToleranceMM.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numNormalsToleranceMM.Location = new System.Drawing.Point(168, 43);
            this.numNormalsToleranceMM.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numNormalsToleranceMM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numNormalsToleranceMM.Name = "numNormalsToleranceMM";
            this.numNormalsToleranceMM.Size = new System.Drawing.Size(94, 20);
            this.numNormalsToleranceMM.TabIndex = 16;
            this.numNormalsToleranceMM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNormalsToleranceMM.ValueChanged += new System.EventHandler(this.numNormalsToleranceMM_ValueChanged);
            // 
            // lblNormalsDistance
            // 
            this.lblNormalsDistance.AutoSize = true;
            this.lblNormalsDistance.Location = new System.Drawing.Point(6, 45);
            this.lblNormalsDistance.Name = "lblNormalsDistance";
            this.lblNormalsDistance.Size = new System.Drawing.Size(140, 13);
            this.lblNormalsDistance.TabIndex = 15;
            this.lblNormalsDistance.Text = "Mix Normals Tolerance (mm)";
            // 
            // numToleranceMM
            // 
            this.numToleranceMM.DecimalPlaces = 3;
            this.numToleranceMM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numToleranceMM.Location = new System.Drawing.Point(168, 18);
            this.numToleranceMM.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numToleranceMM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numToleranceMM.Name = "numToleranceMM";
            this.numToleranceMM.Size = new System.Drawing.Size(94, 20);
            this.numToleranceMM.TabIndex = 14;
            this.numToleranceMM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numToleranceMM.ValueChanged += new System.EventHandler(this.numToleranceMM_ValueChanged);
            // 
            // lblToleranceMM
            // 
            this.lblToleranceMM.AutoSize = true;
            this.lblToleranceMM.Location = new System.Drawing.Point(6, 23);
            this.lblToleranceMM.Name = "lblToleranceMM";
            this.lblToleranceMM.Size = new System.Drawing.Size(112, 13);
            this.lblToleranceMM.TabIndex = 10;
            this.lblToleranceMM.Text = "Linear Tolerance (mm)";
            // 
            // groupObjectExport
            // 
            this.groupObjectExport.Controls.Add(this.cmbDisplayObjectCurves);
            this.groupObjectExport.Controls.Add(this.label1);
            this.groupObjectExport.Controls.Add(this.chkMapTopAsZ);
            this.groupObjectExport.Controls.Add(this.lblExportFormat);
            this.groupObjectExport.Controls.Add(this.cmbExportFormat);
            this.groupObjectExport.Location = new System.Drawing.Point(377, 273);
            this.groupObjectExport.Margin = new System.Windows.Forms.Padding(2);
            this.groupObjectExport.Name = "groupObjectExport";
            this.groupObjectExport.Padding = new System.Windows.Forms.Padding(2);
            this.groupObjectExport.Size = new System.Drawing.Size(268, 98);
            this.groupObjectExport.TabIndex = 25;
            this.groupObjectExport.TabStop = false;
            this.groupObjectExport.Text = "Object Export Options";
            this.groupObjectExport.Visible = false;
            // 
            // cmbDisplayObjectCurves
            // 
            this.cmbDisplayObjectCurves.FormattingEnabled = true;
            this.cmbDisplayObjectCurves.Items.AddRange(new object[] {
            "Default",
            "Yes",
            "No"});
            this.cmbDisplayObjectCurves.Location = new System.Drawing.Point(168, 49);
            this.cmbDisplayObjectCurves.Margin = new System.Windows.Forms.Padding(2);
            this.cmbDisplayObjectCurves.Name = "cmbDisplayObjectCurves";
            this.cmbDisplayObjectCurves.Size = new System.Drawing.Size(96, 21);
            this.cmbDisplayObjectCurves.TabIndex = 19;
            this.cmbDisplayObjectCurves.SelectedIndexChanged += new System.EventHandler(this.cmbDisplayObjectCurves_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Display all object curves";
            // 
            // chkMapTopAsZ
            // 
            this.chkMapTopAsZ.AutoSize = true;
            this.chkMapTopAsZ.Location = new System.Drawing.Point(9, 76);
            this.chkMapTopAsZ.Name = "chkMapTopAsZ";
            this.chkMapTopAsZ.Size = new System.Drawing.Size(154, 17);
            this.chkMapTopAsZ.TabIndex = 16;
            this.chkMapTopAsZ.Text = "Map Z axis towards the top";
            this.chkMapTopAsZ.UseVisualStyleBackColor = true;
            this.chkMapTopAsZ.Visible = false;
            this.chkMapTopAsZ.CheckedChanged += new System.EventHandler(this.chkMapTopAsZ_CheckedChanged);
            // 
            // lblExportFormat
            // 
            this.lblExportFormat.AutoSize = true;
            this.lblExportFormat.Location = new System.Drawing.Point(6, 27);
            this.lblExportFormat.Name = "lblExportFormat";
            this.lblExportFormat.Size = new System.Drawing.Size(72, 13);
            this.lblExportFormat.TabIndex = 17;
            this.lblExportFormat.Text = "Export Format";
            // 
            // cmbExportFormat
            // 
            this.cmbExportFormat.FormattingEnabled = true;
            this.cmbExportFormat.Items.AddRange(new object[] {
            "Default",
            "obj",
            "stl",
            "igs",
            "step"});
            this.cmbExportFormat.Location = new System.Drawing.Point(168, 19);
            this.cmbExportFormat.Margin = new System.Windows.Forms.Padding(2);
            this.cmbExportFormat.Name = "cmbExportFormat";
            this.cmbExportFormat.Size = new System.Drawing.Size(96, 21);
            this.cmbExportFormat.TabIndex = 0;
            this.cmbExportFormat.SelectedIndexChanged += new System.EventHandler(this.cmbExportFormat_SelectedIndexChanged);
            // 
            // btnOpenRDK
            // 
            this.btnOpenRDK.Location = new System.Drawing.Point(12, 367);
            this.btnOpenRDK.Name = "btnOpenRDK";
            this.btnOpenRDK.Size = new System.Drawing.Size(94, 23);
            this.btnOpenRDK.TabIndex = 16;
            this.btnOpenRDK.Text = "Open RoboDK";
            this.btnOpenRDK.UseVisualStyleBackColor = true;
            this.btnOpenRDK.Click += new System.EventHandler(this.btnOpenRDK_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(111, 367);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(94, 23);
            this.btnOpenFile.TabIndex = 17;
            this.btnOpenFile.Text = "Load Project...";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnLibrary
            // 
            this.btnLibrary.Location = new System.Drawing.Point(210, 367);
            this.btnLibrary.Name = "btnLibrary";
            this.btnLibrary.Size = new System.Drawing.Size(94, 23);
            this.btnLibrary.TabIndex = 18;
            this.btnLibrary.Text = "Open Library";
            this.btnLibrary.UseVisualStyleBackColor = true;
            this.btnLibrary.Click += new System.EventHandler(this.btnLibrary_Click);
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new System.Drawing.Point(114, 405);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new System.Drawing.Size(94, 23);
            this.btnDefaults.TabIndex = 19;
            this.btnDefaults.Text = "Set Defaults";
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(210, 405);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // menuBar
            // 
            this.menuBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBarStrip});
            this.menuBar.Location = new System.Drawing.Point(0, 438);
            this.menuBar.Name = "menuBar";
            this.menuBar.Size = new System.Drawing.Size(312, 22);
            this.menuBar.TabIndex = 20;
            this.menuBar.Text = "statusStrip1";
            // 
            // menuBarStrip
            // 
            this.menuBarStrip.Name = "menuBarStrip";
            this.menuBarStrip.Size = new System.Drawing.Size(218, 17);
            this.menuBarStrip.Text = "RoboDK settings for FeatureCAM plugin";
            // 
            // rdkPicture
            // 
            this.rdkPicture.Location = new System.Drawing.Point(473, 131);
            this.rdkPicture.Name = "rdkPicture";
            this.rdkPicture.Size = new System.Drawing.Size(166, 49);
            this.rdkPicture.TabIndex = 7;
            this.rdkPicture.TabStop = false;
            this.rdkPicture.Visible = false;
            this.rdkPicture.Click += new System.EventHandler(this.rdkPicture_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(34, 396);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(43, 41);
            this.btnHelp.TabIndex = 24;
            this.btnHelp.TabStop = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // FormSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 460);
            this.Controls.Add(this.chkPopupPreviewSelection);
            this.Controls.Add(this.groupNames);
            this.Controls.Add(this.groupCurve);
            this.Controls.Add(this.groupProgUpdate);
            this.Controls.Add(this.rdkPicture);
            this.Controls.Add(this.groupAdvanced);
            this.Controls.Add(this.groupPolyline);
            this.Controls.Add(this.groupObjectExport);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOpenRDK);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.btnLibrary);
            this.Controls.Add(this.btnDefaults);
            this.Controls.Add(this.menuBar);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(330, 499);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(250, 461);
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings for this RoboDK Component";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.groupNames.ResumeLayout(false);
            this.groupNames.PerformLayout();
            this.groupCurve.ResumeLayout(false);
            this.groupCurve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScale)).EndInit();
            this.groupProgUpdate.ResumeLayout(false);
            this.groupAdvanced.ResumeLayout(false);
            this.groupAdvanced.PerformLayout();
            this.groupPolyline.ResumeLayout(false);
            this.groupPolyline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNormalsToleranceMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numToleranceMM)).EndInit();
            this.groupObjectExport.ResumeLayout(false);
            this.groupObjectExport.PerformLayout();
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdkPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbUpdate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupNames;
        private System.Windows.Forms.Label lblNameObject;
        private System.Windows.Forms.TextBox txtNameObject;
        private System.Windows.Forms.CheckBox chkZigZag;
        private System.Windows.Forms.TextBox txtNameRDK;
        private System.Windows.Forms.Label lblNameRDK;
        private System.Windows.Forms.CheckBox chkLoadPoints;
        private System.Windows.Forms.Label lblNameFrame;
        private System.Windows.Forms.Label lblNameRobot;
        private System.Windows.Forms.NumericUpDown numScale;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.GroupBox groupAdvanced;
        private System.Windows.Forms.Button btnOpenRDK;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.Button btnLibrary;
        private System.Windows.Forms.TextBox txtNameProgram;
        private System.Windows.Forms.TextBox txtNameTool;
        private System.Windows.Forms.TextBox txtNameFrame;
        private System.Windows.Forms.TextBox txtNameRobot;
        private System.Windows.Forms.Label lblNameProgram;
        private System.Windows.Forms.Label lblNameTool;
        private System.Windows.Forms.Button btnDefaults;
        private System.Windows.Forms.Button btnSetRDK;
        private System.Windows.Forms.StatusStrip menuBar;
        private System.Windows.Forms.GroupBox groupCurve;
        private System.Windows.Forms.GroupBox groupProgUpdate;
        private System.Windows.Forms.GroupBox groupPolyline;
        private System.Windows.Forms.NumericUpDown numToleranceMM;
        private System.Windows.Forms.Label lblToleranceMM;
        private System.Windows.Forms.CheckBox chkAITemplate;
        private System.Windows.Forms.ToolStripStatusLabel menuBarStrip;
        private System.Windows.Forms.CheckBox chkInvertNormals;
        private System.Windows.Forms.PictureBox btnHelp;
        private System.Windows.Forms.CheckBox chkObjOverride;
        private System.Windows.Forms.GroupBox groupObjectExport;
        private System.Windows.Forms.Label lblExportFormat;
        private System.Windows.Forms.ComboBox cmbExportFormat;
        private System.Windows.Forms.CheckBox chkMapTopAsZ;
        private System.Windows.Forms.ComboBox cmbDisplayObjectCurves;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numNormalsToleranceMM;
        private System.Windows.Forms.Label lblNormalsDistance;
        private System.Windows.Forms.CheckBox chkPopupPreviewSelection;
        private System.Windows.Forms.PictureBox rdkPicture;
        private System.Windows.Forms.CheckBox chkSplitProgs;
        private System.Windows.Forms.CheckBox chkLoadCutters;





    }
}
