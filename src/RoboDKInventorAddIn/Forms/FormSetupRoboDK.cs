/*
 * Shows a dialog for choosing the RoboDK station to work with. The constructor fills a details
 * list with RoboDK's recent files, and the buttons open the selected file, a file picked in a
 * dialog, a template station or a new empty station. Each action opens its own connection through
 * ToolsRoboDKFC.new_RoboDK with the constructor's options. If the connection fails, it shows the
 * returned message and leaves the dialog open so the user can try again. The Load Selected button
 * and a double-click on the list share the same open logic.
 */
using RoboDKFCPlugin;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace RoboDKInventorAddIn.Forms
{
    public partial class FormSetupRoboDK : Form
    {
        /// <summary>
        /// The options passed to every new_RoboDK call, supplied by the constructor.
        /// </summary>
        Options OPTS;

        public FormSetupRoboDK(Options opts)
        {
            this.OPTS = opts;
            InitializeComponent();

            List<string> recent_files = RoboDK.RecentFiles();

            this.ListView.View = System.Windows.Forms.View.Details;
            this.ListView.Items.Clear();
            // The four columns must stay in this order, because open_selected_view reads the file
            // path from SubItems[3].
            this.ListView.Columns.Add("File");
            this.ListView.Columns.Add("Last Modified");
            this.ListView.Columns.Add("Size");
            this.ListView.Columns.Add("Path");

            this.ListView.FullRowSelect = true;
            this.ListView.AllowColumnReorder = false;
            this.ListView.MultiSelect = false;
            foreach (String path_open_file in recent_files)
            {
                System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(System.IO.Path.GetFileName(path_open_file));

                // Files that no longer exist are still listed with a placeholder date and size, so
                // every row has the same four columns.
                FileInfo file_info = new FileInfo(path_open_file);
                if (file_info.Exists)
                {
                    item1.SubItems.Add(file_info.LastWriteTime.ToString());

                    string[] sizes = { "B", "KB", "MB", "GB", "TB" };
                    double len = file_info.Length;
                    int order = 0;
                    // Divides by 1024 until the value is below 1024 or the unit reaches TB. For
                    // example, 1,572,864 bytes become 1.5 after two divisions and show as "1.5
                    // MB".
                    while (len >= 1024 && order < sizes.Length - 1)
                    {
                        order++;
                        len = len / 1024;
                    }

                    // Adjust the format string to your preferences. For example "{0:0.#}{1}" would
                    // show a single decimal place, and no space.
                    string result = String.Format("{0:0.##} {1}", len, sizes[order]);

                    item1.SubItems.Add(result);
                }
                else
                {
                    item1.SubItems.Add("Moved or deleted");
                    item1.SubItems.Add("0 B");
                }

                item1.SubItems.Add(path_open_file);
                ListView.Items.Add(item1);
            }

            // Columns are auto-sized only when there are rows to size them from.
            if (recent_files.Count > 0)
            {
                this.ListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the sample station named by a RoboDK parameter as a template and renames the
        /// active station. If that file is missing, the dialog stays open. Unlike the other open
        /// actions, this one does not call ShowRoboDK.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            string message = "";
            RoboDK rdk = ToolsRoboDKFC.new_RoboDK(OPTS, ref message);
            if (rdk == null)
            {
                System.Windows.Forms.MessageBox.Show(message);
                return;
            }

            string path_sample_station = rdk.getParam("PATH_SAMPLE_NEW_FANUC");
            if (path_sample_station != null && File.Exists(path_sample_station))
            {
                rdk.Command("SetTemplate", path_sample_station);
                rdk.GetActiveStation().setName("RoboDK-FeatureCAM project");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Default project file not found");
                return;
            }

            this.Close();
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Select a RoboDK project to load";

            // Cancelling the file dialog does nothing and keeps this dialog open.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string path_open_file = fileDialog.FileName;
                string message = "";
                RoboDK rdk = ToolsRoboDKFC.new_RoboDK(OPTS, ref message);
                if (rdk == null)
                {
                    System.Windows.Forms.MessageBox.Show(message);
                    return;
                }
                rdk.AddFile(path_open_file);
                rdk.ShowRoboDK();
                this.Close();
            }
        }

        private void btnOpenSelected_Click(object sender, EventArgs e)
        {
            if (open_selected_view())
            {
                Close();
            }
        }

        /// <summary>
        /// Returns true only after a file has been sent to RoboDK; every path that returns false
        /// has already shown a message.
        /// </summary>
        bool open_selected_view()
        {
            int selected_index = -1;
            // MultiSelect is off, so the first selected index is the only one. The value stays -1
            // when nothing is selected.
            foreach (int index in ListView.SelectedIndices)
            {
                selected_index = index;
                break;
            }
            if (selected_index < 0)
            {
                System.Windows.Forms.MessageBox.Show("Select an existing project from the list");
                return false;
            }

            // Column 3 holds the full path, matching the order in which the constructor adds the
            // sub-items.
            string path_open_file = ListView.SelectedItems[0].SubItems[3].Text;
            // Checked again here because the file may have been moved since the list was built.
            if (!File.Exists(path_open_file))
            {
                System.Windows.Forms.MessageBox.Show("This project file has been moved or deleted");
                return false;
            }

            string message = "";
            RoboDK rdk = ToolsRoboDKFC.new_RoboDK(OPTS, ref message);
            if (rdk == null)
            {
                System.Windows.Forms.MessageBox.Show(message);
                return false;
            }
            rdk.AddFile(path_open_file);
            rdk.ShowRoboDK();
            return true;
        }

        private void ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (open_selected_view())
            {
                Close();
            }
        }

        /// <summary>
        /// Creates a new station but, unlike the other actions, leaves the dialog open.
        /// </summary>
        private void btnEmptyProject_Click(object sender, EventArgs e)
        {
            string message = "";
            RoboDK rdk = ToolsRoboDKFC.new_RoboDK(OPTS, ref message);
            if (rdk == null)
            {
                System.Windows.Forms.MessageBox.Show(message);
                return;
            }
            rdk.AddStation("New Project");
            rdk.ShowRoboDK();
        }
    }
}
