// Stand-in for FeatureCAM, the CAM host of the add-in, which cannot be had here: its types with
// only the members the add-in calls. A document is opened from a plain-text part file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace FeatureCAM
{
    public interface IFMDllAddIn
    {
    }

    public class FMCmdBar
    {
    }

    public enum tagFMAddInFlags
    {
    }

    public enum tagFMImportType
    {
        eIT_Iges
    }

    public enum tagFMSaveNCFileType
    {
        eNCFT_NCCode
    }

    /// <summary>
    /// The running host with its open part.
    /// </summary>
    public class Application
    {
        public Application(string part_file)
        {
            ActiveDocument = new FMDocument(this, part_file);
        }

        public FMCommandBars CommandBars { get; } = new FMCommandBars();
        public FMDocument ActiveDocument { get; }
        public FMPostOptions PostOptionsMill { get; } = new FMPostOptions();
        public FMPostOptions PostOptionsTurn { get; } = new FMPostOptions();
        public FMPostOptions PostOptionsWire { get; } = new FMPostOptions();
        public string InstallPath { get; } = AppDomain.CurrentDomain.BaseDirectory;
    }

    /// <summary>
    /// The command bars, each a list of buttons named by the macro they run.
    /// </summary>
    public class FMCommandBars
    {
        private readonly Dictionary<string, List<string>> bars = new Dictionary<string, List<string>>();

        public void CreateCustomButton(string bar, string macro, string icon16, string icon24)
        {
            new Bitmap(icon16).Dispose();
            new Bitmap(icon24).Dispose();
            Buttons(bar).Add(macro);
        }

        public void DeleteButton(string bar, string macro)
        {
            Buttons(bar).Remove(macro);
        }

        //! The buttons of a bar, in the order they were made.
        public List<string> Buttons(string bar)
        {
            if (!bars.ContainsKey(bar))
            {
                bars[bar] = new List<string>();
            }
            return bars[bar];
        }
    }

    /// <summary>
    /// Options of one post processor: its units and its file.
    /// </summary>
    public class FMPostOptions
    {
        public bool IsInchOutputUnits { get; private set; } = true;

        public string CncFileName { get; private set; } = "";

        public void SetIsInchOutputUnits(bool inch)
        {
            IsInchOutputUnits = inch;
        }

        public void SetCNCFileName(string cnc_file)
        {
            CncFileName = cnc_file;
        }
    }

    public class FMOperation
    {
        internal string name;

        public string Errors { get; internal set; }
    }

    /// <summary>
    /// A part opened from a plain-text file: each non-empty line is an operation, "name" or
    /// "name: error text".
    /// </summary>
    public class FMDocument
    {
        private readonly Application application;

        internal FMDocument(Application application, string part_file)
        {
            this.application = application;
            Name = Path.GetFileName(part_file);
            Operations = File.ReadAllLines(part_file).Where(line => line.Trim().Length > 0).Select(line => line.Split(new[] { ':' }, 2)).Select(fields => new FMOperation { name = fields[0].Trim(), Errors = fields.Length > 1 ? fields[1].Trim() : "" }).ToList();
        }

        public string Name { get; }
        public List<FMOperation> Operations { get; }

        //! Writes the part as an IGES file: start, global and terminate sections, no entities.
        public void Export(string path, tagFMImportType type)
        {
            List<string> start = Section("IGES export of " + Name + " by the FeatureCAM stand-in", 'S');
            string file = Path.GetFileName(path);
            List<string> global = Section(string.Format("1H,,1H;,{0}H{1},{2}H{3};", Name.Length, Name, file.Length, file), 'G');
            string counts = string.Format("S{0:D7}G{1:D7}D0000000P0000000", start.Count, global.Count);
            File.WriteAllLines(path, start.Concat(global).Concat(Section(counts, 'T')));
        }

        //! The records of an IGES section: 72 columns of text, the section letter and the number.
        private static List<string> Section(string text, char letter)
        {
            var records = new List<string>();
            for (int i = 0; i < text.Length; i += 72)
            {
                records.Add(text.Substring(i, Math.Min(72, text.Length - i)).PadRight(72) + letter + (records.Count + 1).ToString("D7"));
            }
            return records;
        }

        public void SimToolpath(bool show)
        {
        }

        /// <summary>
        /// Writes the NC code of the operations through the mill post into folder and hands back
        /// the file names as a 1-based array, as COM hands them. An APT post writes an .apt file.
        /// The arguments between folder and the results are accepted and not read.
        /// </summary>
        public void SaveNC2(string folder, object setups, object file_names, bool single_file, tagFMSaveNCFileType file_type, bool overwrite, out string nc_code, out int nNcFile, out object nc_file_names, out int status, out object errors, out int nMessages, out object messages)
        {
            FMPostOptions post = application.PostOptionsMill;
            bool apt = Path.GetFileName(post.CncFileName).StartsWith("APT", StringComparison.OrdinalIgnoreCase);
            string part = Path.GetFileNameWithoutExtension(Name);
            string path = Path.Combine(folder, part + (apt ? ".apt" : ".nc"));
            var code = new List<string> { "PARTNO/" + part, post.IsInchOutputUnits ? "UNITS/INCHES" : "UNITS/MM" };
            code.AddRange(Operations.Select(operation => "PPRINT/OPERATION " + operation.name));
            code.Add("FINI");
            File.WriteAllLines(path, code);

            Array names = Array.CreateInstance(typeof(string), new[] { 1 }, new[] { 1 });
            names.SetValue(path, 1);
            nc_code = string.Join(Environment.NewLine, code);
            nNcFile = 1;
            nc_file_names = names;
            status = 0;
            errors = null;
            nMessages = 0;
            messages = null;
        }
    }
}
