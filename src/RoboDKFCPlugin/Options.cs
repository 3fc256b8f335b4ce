/*
 * Holds the plug-in's settings for one export run and stores them as key/value pairs in one
 * section of an INI file in the user's roaming application-data folder, using the Win32
 * profile-string functions. Both constructors record the host application's active document name,
 * which LoadSettings turns into a fallback object name. LoadSettings and SaveSettings go through
 * typed Read/Write helpers, and these all pass through ReadValue and WriteValueString, so every
 * value is stored as text. CopyFrom moves the setting fields from one instance to another, and the
 * copy constructor uses it the same way.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.OLE.Interop;

namespace RoboDKFCPlugin
{
    public class Options
    {
        public const bool USE_INI_FILES = true;

        //Options of this plug-in
        public CompType Type = CompType.UNSET;
        public long AdditionalInputs;
        private System.Collections.Generic.Dictionary<string, string> openWith = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Passed as the port argument to the RoboDK connection in new_RoboDK; it stays -1 until
        /// the INI file supplies a non-empty value.
        /// </summary>
        public int RDK_COM = -1;
        /// <summary>
        /// Extra connection arguments for new_RoboDK. An empty value in the INI file leaves this
        /// field unchanged, because empty reads fall back to the current value.
        /// </summary>
        public string RDK_ARGS = "";
        /// <summary>
        /// Decides in new_RoboDK which of the two defaults commands is sent. It is saved and read
        /// under the key RDK_AIDefaults, so it round-trips under that name.
        /// </summary>
        public bool RDK_FCDefaults = true;

        /// <summary>
        /// Object name. LoadSettings_INI fills it from the document name, or with "AIPart", when
        /// the file leaves it empty.
        /// </summary>
        public string NameObject = "";
        public bool ObjectOverride = true;
        public bool MapTopAsZ;
        public int ShowObjectCurves;

        public string ExportFormat = "Default";
        public bool AutoLoadCutters = true;
        public bool PreviewCheck;


        public bool AutoSplitProgs = true;

        public String NameRDK = "";
        public String NameRobot = "";
        public String NameRef = "";
        public String NameTool = "";
        public String NameProgram = "";
        public bool CurveZigZag;
        public bool InvertNormals;
        public double Scale = 1;
        public bool CreatePoints;
        public bool CheckCollisions;

        /// <summary>
        /// Decides how far UpdateProgram goes. Its branches compare this level by numeric value,
        /// and it is stored in the INI file as an integer.
        /// </summary>
        public StatusUpdate UpdateLevel = StatusUpdate.UPDATE_SIMULATE;
        public double ToleranceMM = 0.25;
        public double NormalCalcToleranceMM = 0.1;

        /// <summary>
        /// The INI file every Read/Write helper uses. It sits in a RoboDK folder under the roaming
        /// application-data folder.
        /// </summary>
        public string File_Path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), @"RoboDK\Plugin-FeatureCAM.ini");
        /// <summary>
        /// The single section name under which every key is stored.
        /// </summary>
        private const string ini_section = "RoboDK-FeatureCAM Plug-In Settings";
        private string Storage_Name = "RoboDK-PlugIn";
        private string Storage_Stream = "RoboDK-Data";
        /// <summary>
        /// Set from the host's active document by both constructors. CopyFrom does not copy it.
        /// </summary>
        public string FeatureCamDocumentName;
        private static string APPLICATION_PATH = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"RoboDK\");
        public object nc_file_names;
        public string model_file_name;
        public RoboDK.Item refFrame;

        [DllImport("Ole32.dll")]
        private static extern int StgOpenStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgPriority, STGM grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstgOpen);
        [DllImport("Ole32.dll")]
        private static extern int StgCreateDocfile([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, STGM grfMode, uint reserved, out IStorage ppstgOpen);

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Reads the host application's active document, so a document must be open whenever an
        /// Options is created.
        /// </summary>
        public Options()
        {
            this.FeatureCamDocumentName = RoboDKFCPlugin.Application.ActiveDocument.Name;
        }

        /// <summary>
        /// Copies the setting fields from other but keeps this instance's own document name, which
        /// it reads from the active document.
        /// </summary>
        public Options(Options other)
        {
            this.FeatureCamDocumentName = RoboDKFCPlugin.Application.ActiveDocument.Name;
            CopyFrom(other);
        }

        /// <summary>
        /// Copies the user setting fields one at a time. File_Path, FeatureCamDocumentName,
        /// nc_file_names, model_file_name and refFrame are not copied. Type, AdditionalInputs,
        /// CreatePoints and CheckCollisions are copied here but are not saved to or loaded from the
        /// INI file.
        /// </summary>
        public void CopyFrom(Options from)
        {
            this.Type = from.Type;
            this.AdditionalInputs = from.AdditionalInputs;

            this.RDK_COM = from.RDK_COM;
            this.RDK_ARGS = from.RDK_ARGS;
            this.RDK_FCDefaults = from.RDK_FCDefaults;
            this.NameObject = from.NameObject;
            this.NameRDK = from.NameRDK;
            this.NameRobot = from.NameRobot;
            this.NameRef = from.NameRef;
            this.NameTool = from.NameTool;
            this.NameProgram = from.NameProgram;
            this.CurveZigZag = from.CurveZigZag;
            this.InvertNormals = from.InvertNormals;
            this.Scale = from.Scale;
            this.CreatePoints = from.CreatePoints;
            this.CheckCollisions = from.CheckCollisions;
            this.UpdateLevel = from.UpdateLevel;
            this.ToleranceMM = from.ToleranceMM;
            this.NormalCalcToleranceMM = from.NormalCalcToleranceMM;
            this.ObjectOverride = from.ObjectOverride;
            this.ExportFormat = from.ExportFormat;
            this.AutoLoadCutters = from.AutoLoadCutters;
            this.AutoSplitProgs = from.AutoSplitProgs;
            this.MapTopAsZ = from.MapTopAsZ;
            this.ShowObjectCurves = from.ShowObjectCurves;
            this.PreviewCheck = from.PreviewCheck;
        }

        /// <summary>
        /// Builds a name hint from the document name without folder or extension, so "Part1.fm"
        /// gives "Part1". An empty hint is passed on as null. The method returns false only when
        /// the INI file does not exist.
        /// </summary>
        public bool LoadSettings()
        {
            String filename = Path.GetFileNameWithoutExtension(this.FeatureCamDocumentName);
            if (filename.Length == 0)
            {
                filename = null;
            }

            return this.LoadSettings_INI(filename);
        }

        /// <summary>
        /// Writes every stored key and returns true; the results of the Win32 write calls are not
        /// checked.
        /// </summary>
        public bool SaveSettings()
        {
            return this.SaveSettings_INI();
        }

        /// <summary>
        /// Overwrites a field only when its key has a non-empty value in the file, so a missing key
        /// keeps the value already in the object. When the file does not exist nothing changes, and
        /// the NameObject fallback below is not applied either.
        /// </summary>
        private bool LoadSettings_INI(string name_hint = null)
        {

            if (!File.Exists(this.File_Path))
            {
                return false;
            }

            this.ToleranceMM = this.ReadValueDouble("ToleranceMM", this.ToleranceMM);
            this.NormalCalcToleranceMM = this.ReadValueDouble("NormalCalcToleranceMM", this.NormalCalcToleranceMM);

            this.RDK_COM = this.ReadValueInt("RDK_COM", this.RDK_COM);
            this.RDK_ARGS = this.ReadValueString("RDK_ARGS", this.RDK_ARGS);
            this.RDK_FCDefaults = this.ReadValueBool("RDK_AIDefaults", this.RDK_FCDefaults);

            this.PreviewCheck = this.ReadValueBool("PreviewCheck", this.PreviewCheck);

            this.NameObject = this.ReadValueString("NameObject", this.NameObject);
            this.NameRDK = this.ReadValueString("NameRDK", this.NameRDK);
            this.NameRobot = this.ReadValueString("NameRobot", this.NameRobot);
            this.NameRef = this.ReadValueString("NameRef", this.NameRef);
            this.NameTool = this.ReadValueString("NameTool", this.NameTool);
            this.NameProgram = this.ReadValueString("NameProgram", this.NameProgram);

            // The document name is used only when the file holds no object name. An empty or
            // missing hint falls back to "AIPart".
            if (this.NameObject.Length == 0)
            {
                this.NameObject = name_hint ?? "";
                if (this.NameObject.Length == 0)
                {
                    this.NameObject = "AIPart";
                }
            }

            this.InvertNormals = this.ReadValueBool("InvertNormals", this.InvertNormals);
            this.CurveZigZag = this.ReadValueBool("CurveZigZag", this.CurveZigZag);
            this.Scale = this.ReadValueDouble("Scale", this.Scale);
            // Casts the stored integer back to StatusUpdate without checking its range.
            this.UpdateLevel = (StatusUpdate)this.ReadValueInt("UpdateLevel", (int)this.UpdateLevel);
            this.ObjectOverride = this.ReadValueBool("ObjectOverride", this.ObjectOverride);
            this.ExportFormat = this.ReadValueString("ExportFormat", this.ExportFormat);
            this.AutoLoadCutters = this.ReadValueBool("AutoLoadCutters", this.AutoLoadCutters);
            this.AutoSplitProgs = this.ReadValueBool("AutoSplitProgs", this.AutoSplitProgs);
            this.MapTopAsZ = this.ReadValueBool("MapTopAsZ", this.MapTopAsZ);
            this.ShowObjectCurves = this.ReadValueInt("ShowObjectCurves", this.ShowObjectCurves);

            return true;
        }

        /// <summary>
        /// Uses the same key names that LoadSettings_INI reads, so a save followed by a load
        /// restores every stored field.
        /// </summary>
        private bool SaveSettings_INI()
        {
            this.WriteValueDouble("ToleranceMM", this.ToleranceMM);
            this.WriteValueDouble("NormalCalcToleranceMM", this.NormalCalcToleranceMM);

            this.WriteValueInt("RDK_COM", this.RDK_COM);
            this.WriteValueString("RDK_ARGS", this.RDK_ARGS);
            this.WriteValueBool("RDK_AIDefaults", this.RDK_FCDefaults);

            this.WriteValueBool("PreviewCheck", this.PreviewCheck);

            this.WriteValueString("NameObject", this.NameObject);
            this.WriteValueString("NameRDK", this.NameRDK);
            this.WriteValueString("NameRobot", this.NameRobot);
            this.WriteValueString("NameRef", this.NameRef);
            this.WriteValueString("NameTool", this.NameTool);
            this.WriteValueString("NameProgram", this.NameProgram);

            this.WriteValueBool("InvertNormals", this.InvertNormals);
            this.WriteValueBool("CurveZigZag", this.CurveZigZag);
            this.WriteValueDouble("Scale", this.Scale);
            this.WriteValueInt("UpdateLevel", (int)this.UpdateLevel);
            this.WriteValueBool("ObjectOverride", this.ObjectOverride);
            this.WriteValueString("ExportFormat", this.ExportFormat);
            this.WriteValueBool("AutoLoadCutters", this.AutoLoadCutters);
            this.WriteValueBool("AutoSplitProgs", this.AutoSplitProgs);
            this.WriteValueBool("MapTopAsZ", this.MapTopAsZ);
            this.WriteValueInt("ShowObjectCurves", this.ShowObjectCurves);

            return true;
        }

        private void WriteValueString(string Key, string Value)
        {
            // write new one
            WritePrivateProfileString(ini_section, Key, Value, this.File_Path);
        }

        /// <summary>
        /// A missing key comes back as an empty string because the default passed in is empty. A
        /// value too long for the 255-character buffer comes back truncated.
        /// </summary>
        private string ReadValue(string Key)
        {
            StringBuilder strTemp = new StringBuilder(255);
            GetPrivateProfileString(ini_section, Key, "", strTemp, 255, this.File_Path);
            return strTemp.ToString();
        }

        /// <summary>
        /// An empty stored value counts as missing, so a string field saved as empty reads back as
        /// the default rather than as empty.
        /// </summary>
        private string ReadValueString(string key, string value_default)
        {
            string value_read = this.ReadValue(key);
            if (value_read.Length == 0)
            {
                return value_default;
            }
            return value_read;
        }

        /// <summary>
        /// Only the exact text "true" gives true, so "True" or "1" read as false. An empty value
        /// gives the default.
        /// </summary>
        private bool ReadValueBool(string key, bool value_default)
        {
            string value_read = this.ReadValue(key);
            if (value_read.Length == 0)
            {
                return value_default;
            }
            return value_read == "true";
        }

        private void WriteValueBool(string key, bool value)
        {
            WriteValueString(key, value ? "true" : "false");
        }

        /// <summary>
        /// Text that is not a number makes Int32.Parse throw, and the exception passes out through
        /// LoadSettings.
        /// </summary>
        private int ReadValueInt(string key, int value_default)
        {
            string value_read = this.ReadValue(key);
            if (value_read.Length == 0)
            {
                return value_default;
            }
            return Int32.Parse(value_read);
        }

        private void WriteValueInt(string key, int value)
        {
            WriteValueString(key, value.ToString());
        }

        /// <summary>
        /// Parses using the current culture, which matches WriteValueDouble because value.ToString
        /// also formats with the current culture. Text that does not parse makes Double.Parse
        /// throw.
        /// </summary>
        private double ReadValueDouble(string key, double value_default)
        {
            string value_read = this.ReadValue(key);
            if (value_read.Length == 0)
            {
                return value_default;
            }
            return Double.Parse(value_read);
        }

        private void WriteValueDouble(string key, double value)
        {
            WriteValueString(key, value.ToString());
        }

    }
}
