/*
 * Shows a settings dialog that edits a working copy of an Options object and copies it back to the
 * caller's object only when OK is pressed. On load, FormUpdate pushes every option into its
 * control, and each control's change handler writes user edits back into the working copy. Buttons
 * can launch or show RoboDK, open a project-setup dialog, reset to defaults, pick an RDK file, or
 * open web pages. Closing without OK leaves the caller's Options unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Diagnostics;
using System.Collections.Generic;
using RoboDKInventorAddIn.Forms;


namespace RoboDKFCPlugin.Forms
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Working copy that every control handler writes to; it is replaced wholesale by
        /// btnDefaults_Click.
        /// </summary>
        Options OPTS;
        /// <summary>
        /// The caller's Options instance, written only by btnOK_Click through CopyFrom.
        /// </summary>
        Options OPTS_ORIG;

        /// <summary>
        /// The copy is made before InitializeComponent, so OPTS already exists when
        /// FormSettings_Load runs FormUpdate and the control handlers start firing.
        /// </summary>
        public FormSettings(Options opts)
        {
            OPTS_ORIG = opts;            
            OPTS = new Options(OPTS_ORIG);                      
            InitializeComponent();
        }

        /// <summary>
        /// Both images are scaled with Zoom, so they keep their aspect ratio inside the fixed
        /// PictureBox sizes set by the designer.
        /// </summary>
        public void FormUpdateImages(Image splash, Image imghelp)
        {
            this.rdkPicture.Image = splash;
            this.rdkPicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnHelp.Image = imghelp;
            this.btnHelp.SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// FormUpdate runs first so the controls show the working copy before the tooltips are
        /// attached; status text is then replaced with a short hint.
        /// </summary>
        private void FormSettings_Load(object sender, EventArgs e)
        {
            FormUpdate();

            menuBarStrip.Text = ("Edit settings, open RoboDK or load a new project");
            // Set pop-up tool tips on the controls
            List<Control> Mycontrols = new List<Control>();
            // Mycontrols and Mytips are parallel lists paired by index, so each Add to one needs a
            // matching Add to the other in the same order, or tips land on the wrong control or
            // the loop indexes past the end of Mytips.
            List<string> Mytips = new List<string>();


            Mycontrols.Add(rdkPicture);
            Mytips.Add("Click to open RoboDK's website (https://robodk.com/)");

            Mycontrols.Add(btnHelp);
            Mytips.Add("Click to open RoboDK's documentation website (https://robodk.com/doc/)");


            Mycontrols.Add(btnDefaults);
            Mytips.Add("Set the default parameters for this component.");

            Mycontrols.Add(btnOK);
            Mytips.Add("Apply these settings and close this window.");

            Mycontrols.Add(btnOpenFile);
            Mytips.Add("Open a project in RoboDK... A ne window will open.");

            Mycontrols.Add(btnLibrary);
            Mytips.Add("Open RoboDK's online library.");


            Mycontrols.Add(btnSetRDK);
            Mytips.Add("Set the RoboDK project (RDK file) that you want to use this component with.");

            Mycontrols.Add(lblNameFrame);
            Mytips.Add("Set the name of the reference frame to place the path with respect to the robot.\n" +
                       "The name should match the visible name in the RoboDK station tree.\n" +
                       "Tip: for a numbered Reference frame you can use numbered reference such as 'Reference 1'");

            Mycontrols.Add(lblNameTool);
            Mytips.Add("Set the name of the tool (TCP) to use with the robot to follow the path.\n" +
                       "The name should match the visible name in the RoboDK station tree.\n" +
                       "Tip: for a numbered Reference frame you can use a numbered tool such as 'Tool 1'");

            Mycontrols.Add(lblNameObject);
            Mytips.Add("Set the name of the curve/points object that will be loaded in RoboDK.\n" +
                       "The object in RoboDK gets overriden every time the path is recalculated.");

            Mycontrols.Add(lblNameRobot);
            Mytips.Add("Set the name of the robot object that will be loaded in RoboDK.\n" +
                       "The robot name must match the name visible from the RoboDK station tree.");

            Mycontrols.Add(lblNameProgram);
            Mytips.Add("Set the name or the path of the program to generate.\n" +
                       "Tip: Make sure that you select the option to generate the program and code.");

            Mycontrols.Add(lblNameRDK);
            Mytips.Add("Set the name/path of the RoboDK project (.RDK file) to use. If the file is already loaded it will use the existing project. If the open project does not match with the file name it will open the project.");

            Mycontrols.Add(chkInvertNormals);
            Mytips.Add("Check this option to invert the surface normals.");

            Mycontrols.Add(chkZigZag);
            Mytips.Add("Check this option alternate the direction of movement with each pass (Zig-Zag pattern).");

            Mycontrols.Add(chkLoadPoints);
            Mytips.Add("Check this option to create the object as points and 'Point follow project' in RoboDK. This is useful for drilling.\n" +
                       "Uncheck this option to load the path as curves to follow.");

            
            Mycontrols.Add(chkAITemplate);
            Mytips.Add("Start RoboDK with the FeatureCAM theme.\n" +
                       "This includes changing the behavior of the mouse for 3D navigation and also the background color.\n" +
                       "These settings apply only when RoboDK is started with FeatureCAM. These settings can be changed in the menu Tools-Options from RoboDK.");

            Mycontrols.Add(lblToleranceMM);
            Mytips.Add("Set the linear accuracy (in mm) to split curves as a set of points.");

            Mycontrols.Add(lblNormalsDistance);
            Mytips.Add("Set the distance tolerance used to mix normal calculations among multiple surfaces.");

            Mycontrols.Add(chkObjOverride);
            Mytips.Add("Override the object loaded previously in RoboDK if there is a name match.");

            Mycontrols.Add(cmbExportFormat);
            Mytips.Add("Select the export format to load the part in RoboDK.");

            Mycontrols.Add(chkMapTopAsZ);
            Mytips.Add("Apply a rotation to the part or the assembly to match the Z axis in RoboDK. This makes sure that the isometric view in RoboDK is the same as in FeatureCAM");

            Mycontrols.Add(chkSplitProgs);
            Mytips.Add("Automatically create one program for each operation.");

            Mycontrols.Add(chkLoadCutters);
            Mytips.Add("Automatically create new tools based on the tool holder.");



            // Add the ToolTip to the controls needing description
            for (int i = 0; i < Mycontrols.Count; i++)
            {
                // A separate ToolTip is created per control rather than one shared instance.
                ToolTip MyTip = new ToolTip();
                MyTip.SetToolTip(Mycontrols[i], Mytips[i]);
            }



        }

        /// <summary>
        /// Assigning control values here raises their change handlers, which write the same values
        /// straight back into OPTS; the double-to-decimal round trip on the numeric fields goes
        /// through the same path.
        /// </summary>
        private void FormUpdate()
        {
            this.txtNameObject.Text = OPTS.NameObject;
            this.txtNameRDK.Text = OPTS.NameRDK;
            this.txtNameRobot.Text = OPTS.NameRobot;
            this.txtNameFrame.Text = OPTS.NameRef;
            this.txtNameTool.Text = OPTS.NameTool;
            this.txtNameProgram.Text = OPTS.NameProgram;
            this.chkZigZag.Checked = OPTS.CurveZigZag;
            this.chkInvertNormals.Checked = OPTS.InvertNormals;
            this.chkLoadPoints.Checked = OPTS.CreatePoints;
            this.chkAITemplate.Checked = OPTS.RDK_FCDefaults;
            // The combo box item order must match the StatusUpdate values, since the index is cast
            // back to StatusUpdate in cmbUpdate_SelectedIndexChanged; an index outside the five
            // items makes this assignment throw.
            this.cmbUpdate.SelectedIndex = (int)OPTS.UpdateLevel;
            // NumericUpDown.Value throws if the converted value falls outside the control's
            // Minimum and Maximum, so stored Scale and tolerances must stay within the designer
            // ranges.
            this.numScale.Value = (decimal)OPTS.Scale;
            this.numToleranceMM.Value = (decimal)OPTS.ToleranceMM;
            this.numNormalsToleranceMM.Value = (decimal)OPTS.NormalCalcToleranceMM;

            // Curve settings stay enabled for FROM_CURVE, for a type value of 0 and for UNSET; the
            // polyline group uses the same test without the 0 case.
            this.groupCurve.Enabled = OPTS.Type == CompType.FROM_CURVE || (int)OPTS.Type == 0 || OPTS.Type == CompType.UNSET;
            this.groupPolyline.Enabled = OPTS.Type == CompType.FROM_CURVE || OPTS.Type == CompType.UNSET;

            this.chkPopupPreviewSelection.Checked = OPTS.PreviewCheck;

            this.chkLoadCutters.Checked = OPTS.AutoLoadCutters;
            this.chkSplitProgs.Checked = OPTS.AutoSplitProgs;


            // Setting Text selects a matching item if one exists, and the selection handler reads
            // Text back into ExportFormat.
            this.cmbExportFormat.Text = OPTS.ExportFormat;
            this.chkMapTopAsZ.Checked = OPTS.MapTopAsZ;
            // Only three items exist, so ShowObjectCurves must be 0, 1 or 2 (or -1 to clear the
            // selection).
            this.cmbDisplayObjectCurves.SelectedIndex = OPTS.ShowObjectCurves;

            this.chkObjOverride.Checked = OPTS.ObjectOverride;

            // Export options are enabled exactly when the curve group's first two conditions are
            // both false, so UNSET enables both groups.
            this.groupObjectExport.Enabled = OPTS.Type != CompType.FROM_CURVE && (int)OPTS.Type != 0;
        }

        /// <summary>
        /// Disables only the points checkbox; FormUpdate never touches Enabled on it, so the block
        /// survives a reset to defaults.
        /// </summary>
        public void BlockCommandOptions()
        {
            this.chkLoadPoints.Enabled = false;
        }

        /// <summary>
        /// Status bar text reports each outcome, including the error string filled in by new_RoboDK
        /// when no connection object is returned.
        /// </summary>
        private void btnOpenRDK_Click(object sender, EventArgs e)
        {
            menuBarStrip.Text = "Starting RoboDK ...";
            String err = "";
            RoboDK RDK = ToolsRoboDKFC.new_RoboDK(OPTS, ref err);
            if (RDK == null)
            {
                menuBarStrip.Text = err;
                return;
            }
            // A null PROCESS is treated as an instance that was already running, so its window is
            // brought forward with ShowRoboDK; otherwise the process was just started.
            if (RDK.PROCESS == null)
            {
                RDK.ShowRoboDK();
                menuBarStrip.Text = "RoboDK is already running. License: " + RDK.License();
            }
            else
            {
                menuBarStrip.Text = "RoboDK started. License: " + RDK.License();
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // The setup dialog receives the working copy, so anything it changes in OPTS is kept
            // only if OK is later pressed here.
            FormSetupRoboDK Fs = new FormSetupRoboDK(OPTS);
            Fs.Icon = this.Icon;
            Fs.ShowDialog(this);
            Fs.Dispose();
        }

        private void btnLibrary_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://robodk.com/library?RDK&utm_source=RoboDKSW&utm_medium=Plugin");
        }



        /// <summary>
        /// Copies the working values into the caller's object before closing, then sets
        /// DialogResult so a ShowDialog caller sees OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            OPTS_ORIG.CopyFrom(OPTS);
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtNameObject_TextChanged(object sender, EventArgs e)
        {
            OPTS.NameObject = this.txtNameObject.Text;
        }

        private void txtNameRDK_TextChanged(object sender, EventArgs e)
        {
            OPTS.NameRDK = txtNameRDK.Text;
        }

        private void txtNameRobot_TextChanged(object sender, EventArgs e)
        {
            OPTS.NameRobot = this.txtNameRobot.Text;
        }

        private void txtNameFrame_TextChanged(object sender, EventArgs e)
        {
            OPTS.NameRef = this.txtNameFrame.Text;
        }

        private void txtNameTool_TextChanged(object sender, EventArgs e)
        {
            OPTS.NameTool = this.txtNameTool.Text;
        }

        private void txtNameProgram_TextChanged(object sender, EventArgs e)
        {
            OPTS.NameProgram = this.txtNameProgram.Text;
        }

        /// <summary>
        /// Each checkbox handler reads Checked from the sender and stores it directly in the
        /// matching OPTS field.
        /// </summary>
        private void chkLoadPoints_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.CreatePoints = ((CheckBox)sender).Checked;
        }

        private void chkZigZag_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.CurveZigZag = ((CheckBox)sender).Checked;
        }

        private void chkInvertNormals_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.InvertNormals = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// The decimal value is converted to double to match the Options field.
        /// </summary>
        private void numScale_ValueChanged(object sender, EventArgs e)
        {
            OPTS.Scale = (double)numScale.Value;
        }


        private void numPort_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A SelectedIndex of -1 would be cast to StatusUpdate unchanged, since the cast does no
        /// range check.
        /// </summary>
        private void cmbUpdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            OPTS.UpdateLevel = (StatusUpdate)cmbUpdate.SelectedIndex;
        }

        private void txtRDK_ARGS_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the working copy with a fresh Options; the caller's original stays untouched
        /// until OK, and FormUpdate refreshes every control from the new object.
        /// </summary>
        private void btnDefaults_Click(object sender, EventArgs e)
        {
            OPTS = new Options();
            FormUpdate();
        }

        private void rdkPicture_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://robodk.com/?RDK&utm_source=RoboDKSW&utm_medium=Plugin");
        }

        private void numToleranceMM_ValueChanged(object sender, EventArgs e)
        {
            OPTS.ToleranceMM = (double)numToleranceMM.Value;
        }

        private void numNormalsToleranceMM_ValueChanged(object sender, EventArgs e)
        {
            OPTS.NormalCalcToleranceMM = (double)numNormalsToleranceMM.Value;
        }

        /// <summary>
        /// Lets the user pick an .rdk file, stores it as the project name, then connects to RoboDK
        /// and loads the file if the open station does not already match.
        /// </summary>
        private void btnSetRDK_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenRDK = new OpenFileDialog();

            dlgOpenRDK.Title = "Select a RoboDK project to load";
            dlgOpenRDK.Filter = "RoboDK Station (*.rdk)|*.rdk|All files (*.*)|*.*";
            dlgOpenRDK.FilterIndex = 1;

            if (dlgOpenRDK.ShowDialog() == DialogResult.OK)
            {
                string filename = dlgOpenRDK.FileName;
                // This assignment already fires txtNameRDK_TextChanged, which sets NameRDK too.
                this.txtNameRDK.Text = filename;

                // Override the settings in the dialog
                this.OPTS.NameRDK = filename;

                // Connects on localhost with the COM and argument settings from the working copy.
                RoboDK RDK = new RoboDK("localhost", false, OPTS.RDK_COM, OPTS.RDK_ARGS);
                if (! RDK.Connected())
                {
                    menuBarStrip.Text = "Problems starting RoboDK";
                }
                else if (! RDK.getParam("FILE_OPENSTATION").Contains(filename))
                {
                    // Reached only when connected and the open station parameter does not contain
                    // the chosen path as a substring, so a station whose path merely contains it
                    // counts as already loaded.
                    RDK.AddFile(filename);
                    RDK.ShowRoboDK();
                }
            }
        }

        private void chkAITemplate_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.RDK_FCDefaults = ((CheckBox)sender).Checked;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://robodk.com/doc/en/Plugin-FeatureCAM.html?RDK&utm_source=RoboDKFCAM&utm_medium=Software");
        }

        private void chkObjOverride_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.ObjectOverride = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Stores the displayed text rather than the index, so ExportFormat holds an item string
        /// such as "stl" or "Default".
        /// </summary>
        private void cmbExportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            OPTS.ExportFormat = cmbExportFormat.Text;
        }

        private void chkMapTopAsZ_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.MapTopAsZ = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Stores the raw index: 0 for "Default", 1 for "Yes", 2 for "No".
        /// </summary>
        private void cmbDisplayObjectCurves_SelectedIndexChanged(object sender, EventArgs e)
        {
            OPTS.ShowObjectCurves = cmbDisplayObjectCurves.SelectedIndex;
        }

        private void groupCurve_Enter(object sender, EventArgs e)
        {
        }

        private void lblRDK_ARGS_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This checkbox is hidden in the designer, but its value still round-trips through
        /// PreviewCheck.
        /// </summary>
        private void chkPopupPreviewSelection_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.PreviewCheck = ((CheckBox)sender).Checked;
        }

        private void groupAdvanced_Enter(object sender, EventArgs e)
        {

        }

        private void chkLoadCutters_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.AutoLoadCutters = ((CheckBox)sender).Checked;
        }

        private void chkSplitProgs_CheckedChanged(object sender, EventArgs e)
        {
            OPTS.AutoSplitProgs = ((CheckBox)sender).Checked;        
        }




    }
}
