using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RoboDKFCPlugin.Tests
{
    /// <summary>
    /// One run of the host: the FeatureCAM stand-in with a part document joined to the add-in as
    /// its start joins it, on an empty station of the RoboDK stand-in, whose printed lines it reads.
    /// </summary>
    class Run : IDisposable
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "RoboDKFCPlugin.Tests-" + Guid.NewGuid());
        public static readonly string IniPath = Path.Combine(Folder, "RoboDK", "Plugin-FeatureCAM.ini");

        public readonly FeatureCAM.Application Host;
        public readonly RoboDK RDK;
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter console = Console.Out;

        static Run()
        {
            // The user's application data, where RoboDK keeps its folder and the add-in its INI.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        }

        //! A new run: fresh add-in state, an empty station and the INI given: none when empty, the
        //! one the last run left when null.
        public Run(string ini = "", string part = "Face Mill 1\nPocket 2\n")
        {
            foreach (string field in new[] { "op", "RDK" })
            {
                typeof(RoboDKFCPlugin).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(IniPath));
            if (ini != null)
            {
                File.Delete(IniPath);
                if (ini.Length > 0)
                {
                    File.WriteAllText(IniPath, "[RoboDK-FeatureCAM Plug-In Settings]\n" + ini);
                }
            }
            Host = new FeatureCAM.Application(Write("Bracket.txt", part));
            RoboDKFCPlugin.Application = Host;
            RoboDKFCPlugin.Addin = new AddIn();
            RoboDKFCPlugin.OnConnect(Host, default(FeatureCAM.tagFMAddInFlags));
            RDK = new RoboDK("localhost", false, -1, "");
            RDK.AddStation("Test station");
            Console.SetOut(output);
        }

        class AddIn : FeatureCAM.IFMDllAddIn
        {
        }

        public string Output
        {
            get { return output.ToString(); }
        }

        //! Opens a station file of the stand-in's own text as the active station.
        public void Station(string text)
        {
            RDK.Command("SetTemplate", Write("Station.rdk", text));
        }

        //! The parent of the object of that name in the station.
        public string ParentOf(string name)
        {
            return RDK.getItem(name, RoboDK.ITEM_TYPE_OBJECT).Parent().ToString();
        }

        public static string Write(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Presses a button and answers the windows it opens: each message box is read and closed,
        /// each other window is handed to the next step, which closes it.
        /// </summary>
        public static List<string> Press(Action button, params Action<Form>[] steps)
        {
            var messages = new List<string>();
            var handled = new HashSet<Form>();
            var next = new Queue<Action<Form>>(steps);
            DateTime give_up = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                bool late = DateTime.Now > give_up;
                foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(form => form.Visible && (late || !handled.Contains(form))).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (next.Count > 0 && !late)
                    {
                        handled.Add(form);
                        form.BeginInvoke(next.Dequeue(), form);
                    }
                    else
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                button();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        public static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        public void Dispose()
        {
            Console.SetOut(console);
        }
    }
}
