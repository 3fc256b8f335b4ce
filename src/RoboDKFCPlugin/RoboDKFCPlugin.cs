using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.VisualStudio.OLE.Interop;
using FeatureCAM;
using RoboDKFCPlugin.Forms;
using RoboDKFCPlugin.Properties;

namespace RoboDKFCPlugin {
    public class RoboDKFCPlugin {
        static private RoboDK RDK;
        private static FeatureCAM.FMCmdBar RoboDKPluginBar;
        private static Options op;

        //! IFMDllAddIn.Application property, where FeatureCAM application is stored.
        private static FeatureCAM.Application fc;

        public static FeatureCAM.Application Application
        {
            get { return fc; }
            set { fc = value; }
        }
        //! IFMDllAddIn.Addin property, where the FeatureCAM add-in is stored.
        public static FeatureCAM.IFMDllAddIn ai;

        public static FeatureCAM.IFMDllAddIn Addin
        {
            get { return ai; }
            set { ai = value; }
        }

        public static void OnConnect(Object obj, tagFMAddInFlags flags)
        {
            // Create a RoboDK command bar button using the Menu.CommandBar collection.
            string iconFolder = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "FeatureCamToRoboDK" + "/Icons");
            fc.CommandBars.CreateCustomButton("RoboDK", "Auto_Setup", Path.Combine(iconFolder, "AutoSetup_16.bmp"), Path.Combine(iconFolder, "AutoSetup_24.bmp"));
            fc.CommandBars.CreateCustomButton("RoboDK", "Load_Part", Path.Combine(iconFolder, "LoadPart_16.bmp"), Path.Combine(iconFolder, "LoadPart_24.bmp"));
            fc.CommandBars.CreateCustomButton("RoboDK", "Load_NC_Program", Path.Combine(iconFolder, "LoadCAM_16.bmp"), Path.Combine(iconFolder, "LoadCAM_24.bmp"));
            fc.CommandBars.CreateCustomButton("RoboDK", "Generate_Robot_Programs", Path.Combine(iconFolder, "postprocessor_16.bmp"), Path.Combine(iconFolder, "postprocessor_24.bmp"));
            fc.CommandBars.CreateCustomButton("RoboDK", "Settings", Path.Combine(iconFolder, "Settings_16.bmp"), Path.Combine(iconFolder, "Settings_24.bmp"));
            // The About button reuses the Auto_Setup icons.
            fc.CommandBars.CreateCustomButton("RoboDK", "About", Path.Combine(iconFolder, "AutoSetup_16.bmp"), Path.Combine(iconFolder, "AutoSetup_24.bmp"));
        }

        public static void OnDisConnect(tagFMAddInFlags flags)
        {
            fc.CommandBars.DeleteButton("RoboDK", "Auto_Setup");
            fc.CommandBars.DeleteButton("RoboDK", "Load_Part");
            fc.CommandBars.DeleteButton("RoboDK", "Load_NC_Program");
            fc.CommandBars.DeleteButton("RoboDK", "Generate_Robot_Programs");

            fc.CommandBars.DeleteButton("RoboDK", "Settings");
            fc.CommandBars.DeleteButton("RoboDK", "About");

            // op exists only after some command has called check_RoboDKAPI, so settings are saved
            // only in that case.
            if (op != null)
            {
                op.SaveSettings();
            }
        }

        // About box
        public static void About()
        {
            System.Diagnostics.Process.Start("https://plugins.example/doc/en/Plugin-FeatureCAM.html?RDK&utm_source=FCAMPlugin&utm_medium=Software");
        }

        //! Automatic Option: exports the part and the NC code from FeatureCAM and sets up the RoboDK station with them.
        public static void Auto_Setup()
        {
            if (!check_RoboDKAPI())
                return;

            // If there are no robots in the station, load a default station and set its name
            var listItems = RDK.getItemList(RoboDK.ITEM_TYPE_ROBOT);
            // A default template is loaded only into an empty station, so an existing robot setup
            // is never replaced. If the sample path parameter is missing or the file is gone,
            // nothing is loaded.
            if (listItems.Count() == 0)
            {
                string file_new = RDK.getParam("PATH_SAMPLE_NEW_FANUC") as string;
                if (null != file_new && File.Exists(file_new))
                {
                    RDK.Command("SetTemplate", file_new);
                    RDK.GetActiveStation().setName("RoboDK-FeatureCAM project");
                }
            }
            exportModelFromFeatureCAM();
            importModelToRoboDK();
            exportNCCode();
            importNCCodeRoboDK();
        }

        //! Load the currently opened part in FeatureCAM into the current RoboDK station
        public static void Load_Part()
        {
            if (!check_RoboDKAPI())
                return;

            exportModelFromFeatureCAM();
            importModelToRoboDK();
        }

        //! Load the NC code from FeatureCAM into the current RoboDK station
        public static void Load_NC_Program()
        {
            if (!check_RoboDKAPI())
                return;

            exportNCCode();
            importNCCodeRoboDK();
        }

        //! Generate the robot programs for the robots present in the RoboDK station
        public static void Generate_Robot_Programs()
        {
            if (!check_RoboDKAPI())
                return;

            RDK.Command("MAKEPROGS", "");
        }
        public static void Settings()
        {
            if (!check_RoboDKAPI())
                return;

            FormSettings form_settings = new FormSettings(op);
            form_settings.FormUpdateImages(Resources.splash, Resources.questionmark);
            form_settings.ShowDialog();
        }

        //! Export the model from FeatureCAM to the temporary folder as an IGES file
        private static bool exportModelFromFeatureCAM()
        {
            string modelFilePath = System.IO.Path.GetTempPath();
            string docName = System.IO.Path.GetFileNameWithoutExtension(fc.ActiveDocument.Name);
            modelFilePath = System.IO.Path.Combine(modelFilePath, docName);
            // The file is named after the document only, so with "Part1" it becomes
            // "<temp>\Part1.igs" and each export overwrites the previous file of the same name.
            modelFilePath += ".igs";

            ((FeatureCAM.FMDocument)fc.ActiveDocument).Export(modelFilePath, tagFMImportType.eIT_Iges);

            // The import reads its path from this field, so the export has to run first; otherwise
            // the import uses the previous part's file or null.
            op.model_file_name = modelFilePath;

            // This always returns false whether or not the export worked, and callers ignore the
            // result, so a failed export still leads straight into the import step.
            return false;
        }

        //! Import the model from the temporary folder to RoboDK and set it up.
        private static RoboDK.Item importModelToRoboDK()
        {
            // Check if there is a mapped reference frame
            RoboDK.Item rdkRefFrame = op.NameRef.Length == 0 ? null : RDK.getItem(op.NameRef, RoboDK.ITEM_TYPE_FRAME);

            RoboDK.Item new_object;

            string object_name = op.NameObject;
            // An empty object name falls back to the exported file name, for example "Part1" from
            // "<temp>\Part1.igs".
            if (object_name.Length == 0)
            {
                object_name = System.IO.Path.GetFileNameWithoutExtension(op.model_file_name);
            }

            // If "overwrite" is checked, make sure there are no objects that exist with the same name.
            if (op.ObjectOverride)
            {
                // See if this object exists in the station
                RoboDK.Item object_overlap = RDK.getItem(object_name, RoboDK.ITEM_TYPE_OBJECT);

                // If it does, then remove it.
                if (object_overlap.Valid())
                {
                    object_overlap.Delete();
                }
            }

            // A frame name that matches nothing gives an invalid item, not null. Clearing it here
            // sends the model to the robot reference instead.
            if (rdkRefFrame != null && !rdkRefFrame.Valid())
            {
                rdkRefFrame = null; // invalid reference frame
            }

            if (rdkRefFrame != null)
            {
                new_object = RDK.AddFile(op.model_file_name, rdkRefFrame);
                new_object.setName(object_name);
            }
            else
            {
                if (op.model_file_name != null)
                {
                    op.refFrame = ToolsRoboDKFC.RDK_Get_RobotReference(op, RDK);
                    new_object = RDK.AddFile(op.model_file_name, op.refFrame);
                    new_object.setName(object_name);
                }
                else
                {
                    op.refFrame = ToolsRoboDKFC.RDK_Get_RobotReference(op, RDK);
                    new_object = RDK.AddFile(op.model_file_name, op.refFrame);
                    new_object.setName(object_name);
                }
            }

            // This runs on every imported model, whichever branch added it.
            new_object.setParamItem("DeleteCurves", "");

            return new_object;
        }

        //! Generate NC code in temporary folder
        private static bool exportNCCode()
        {
            string nc_code;
            int status;
            int nNcFile;
            object errors;
            int nMessages;
            object messages;

            FMDocument fmDoc = (FMDocument)fc.ActiveDocument;

            // Check for errors in the document and do not export if there are errors
            var hasErrors = false;
            // Every operation is checked, with no early exit; one operation with non-blank error
            // text is enough to stop the export.
            foreach (FMOperation fmOp in fmDoc.Operations)
            {
                if (fmOp.Errors.Trim() != "")
                {
                    hasErrors = true;
                }
            }
            if (hasErrors)
            {
                MessageBox.Show("Cannot export data to RoboDK: there are errors in the document and nc code cannot be generated.", "RoboDK Plugin", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Clearing the file list makes importNCCodeRoboDK return at once, so the earlier
                // steps of Auto_Setup still run but no program is built.
                op.nc_file_names = null;
                return true;
            }

            // Metric output is forced for mill, turn and wire posts so the exported coordinates
            // come out in millimetres. The user's units are kept here and restored after the save.
            bool millInchUnits = fc.PostOptionsMill.IsInchOutputUnits;
            bool turnInchUnits = fc.PostOptionsTurn.IsInchOutputUnits;
            bool wireInchUnits = fc.PostOptionsWire.IsInchOutputUnits;
            fc.PostOptionsMill.SetIsInchOutputUnits(false);
            fc.PostOptionsTurn.SetIsInchOutputUnits(false);
            fc.PostOptionsWire.SetIsInchOutputUnits(false);


            // Use the 5-axis APT post for the mill output
            string cncFilePath = fc.PostOptionsMill.CncFileName;
            // The mill post is set to the APT CL post, so the NC output is APT that RoboDK can
            // read. The original file name is kept in cncFilePath and restored after the save.
            fc.PostOptionsMill.SetCNCFileName(Path.Combine(Application.InstallPath, "Posts", "Mill", "5-Axis", "APT-CL-mill5x.cnc"));


            fmDoc.SimToolpath(false);
            fmDoc.SaveNC2(Path.GetTempPath(), null, null, false, tagFMSaveNCFileType.eNCFT_NCCode, true, out nc_code, out nNcFile, out op.nc_file_names, out status, out errors, out nMessages, out messages);
            fc.PostOptionsMill.SetCNCFileName(cncFilePath);
            fc.PostOptionsMill.SetIsInchOutputUnits(millInchUnits);
            fc.PostOptionsTurn.SetIsInchOutputUnits(turnInchUnits);
            fc.PostOptionsWire.SetIsInchOutputUnits(wireInchUnits);

            // The command is sent after the NC save, so it applies to the next import in this
            // station, not to the file just written.
            RDK.Command("APT_InvertCircles", "1");
            return false;
        }

        //! Import the NC code from the temporary folder and generate the program
        private static bool importNCCodeRoboDK()
        {
            // Create new program with the selected options
            bool checkReference = true;
            var _status = false;

            if (op.nc_file_names == null)
                return false;

            // Get references that match the name selected in the add-in and the models that were imported by FeatureCAM.
            var objRef = RDK.getItem(op.NameObject, RoboDK.ITEM_TYPE_OBJECT);

            RoboDK.Item rdkRobot = RDK.getItem(op.NameRobot, RoboDK.ITEM_TYPE_ROBOT);
            // The frame looked up by name is overwritten two lines below, so the robot reference
            // is always used here.
            RoboDK.Item rdkRefFrame = op.NameRef.Length == 0 ? null : RDK.getItem(op.NameRef, RoboDK.ITEM_TYPE_FRAME);
            RoboDK.Item rdkTool = op.NameTool.Length == 0 ? null : RDK.getItem(op.NameTool, RoboDK.ITEM_TYPE_TOOL);

            rdkRefFrame = ToolsRoboDKFC.RDK_Get_RobotReference(op, RDK);
            // Index 1 is read, not 0, which assumes the returned array is 1-based, as COM
            // SAFEARRAYs often are; a 0-based array would skip the first file or throw on a single
            // entry.
            string nc_file_path = (string)((Array)op.nc_file_names).GetValue(1);
            double cycleTime = 0;
            string applyProgramResult = null;

            _status = ToolsRoboDKFC.UpdateProgram(op, RDK, rdkRobot, rdkRefFrame, rdkTool, objRef, nc_file_path, ref cycleTime, ref applyProgramResult);
            if (!_status)
            {
                MessageBox.Show(applyProgramResult);
                return false;
            }
            if (checkReference)
            {
                RDK.FitAll();
                RDK.ShowRoboDK();
            }
            // The frame is stored only after a successful update; on failure op.refFrame keeps
            // what importModelToRoboDK set.
            op.refFrame = rdkRefFrame;
            return true;
        }

        /// <summary>
        /// Settings are loaded once, on the first call, and the RoboDK connection is made only
        /// while RDK is null, so a lost connection is not re-created here.
        /// </summary>
        private static bool check_RoboDKAPI()
        {
            if (op == null)
            {
                op = new Options();
                op.LoadSettings();
            }
            string errorMsg = null;

            if (RDK == null) { RDK = ToolsRoboDKFC.new_RoboDK(op, ref errorMsg); }
            if (errorMsg != null)
            {
                MessageBox.Show(errorMsg);
                return false;
            }                   

            return true;
        }
    }
}
