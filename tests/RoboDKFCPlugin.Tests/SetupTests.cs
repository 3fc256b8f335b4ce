/*
 * Tests the station setup dialog reached from Settings through its btnOpenFile button. Setup
 * prepends a step that clicks that button and closes the settings form, then hands the caller's
 * steps to Run.Press for the dialogs that open next, and returns the messages Run.Press collects.
 * Opened writes a station file of an exact byte size and adds it to RDK, so the file opened later
 * comes first in the recent projects list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RoboDKFCPlugin.Tests
{
    //! The station setup dialog, opened as the user opens it: Settings, then "Load Project...".
    public class SetupTests
    {
        static List<string> Setup(params Action<Form>[] steps)
        {
            var settings = new Action<Form>(form =>
            {
                Run.Click(form, "btnOpenFile");
                form.Close();
            });
            return Run.Press(RoboDKFCPlugin.Settings, new[] { settings }.Concat(steps).ToArray());
        }

        static ListView Recent(Form form)
        {
            return (ListView)Run.Find(form, "ListView");
        }

        //! Opens a station file, so that it heads the recent projects.
        static string Opened(Run run, string name, int size)
        {
            // The text totals exactly size bytes: for Kept.rdk and 1536, that is 8 for "station ",
            // 8 for the name, 1519 from the padded part and 1 final newline. Sizes below
            // name.Length + 11 do not give an exact length.
            string path = Run.Write(name, "station " + name + "\n#".PadRight(size - name.Length - 9, '#') + "\n");
            run.RDK.AddFile(path);
            return path;
        }

        [Fact]
        public void RecentProjects_ShowFourCellsARow_WithTheSizeOrMovedOrDeleted()
        {
            using (var run = new Run())
            {
                string kept = Opened(run, "Kept.rdk", 1536);
                string gone = Opened(run, "Gone.rdk", 100);
                // Deleted after opening, so it stays in the recent list but is no longer on disk.
                File.Delete(gone);
                string[][] rows = null;
                Setup(form =>
                {
                    rows = Recent(form).Items.Cast<ListViewItem>().Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToArray();
                    form.Close();
                });

                Assert.Equal(1536, new FileInfo(kept).Length);
                // Gone.rdk was opened last, so it heads the list, and a missing file shows Moved
                // or deleted and 0 B.
                Assert.Equal(new[] { "Gone.rdk", "Moved or deleted", "0 B", gone }, rows[0]);
                // 1536 bytes show as 1536 / 1024 = 1.5 KB.
                Assert.Equal(new[] { "Kept.rdk", new FileInfo(kept).LastWriteTime.ToString(), "1.5 KB", kept }, rows[1]);
            }
        }

        [Fact]
        public void LoadSelected_NeedsASelectionAndAnExistingFile_ThenOpensIt()
        {
            using (var run = new Run())
            {
                string kept = Opened(run, "Kept.rdk", 100);
                File.Delete(Opened(run, "Gone.rdk", 100));
                bool closed = false;
                var messages = Setup(form =>
                {
                    // With nothing selected, this click yields the first message.
                    Run.Click(form, "btnOpenSelected");
                    foreach (int row in new[] { 0, 1 })
                    {
                        // Row 0 is the deleted file and gives the second message. Row 1 is
                        // Kept.rdk, which loads and hides the dialog.
                        Recent(form).Items[row].Selected = true;
                        Run.Click(form, "btnOpenSelected");
                    }
                    closed = !form.Visible;
                    form.Close();
                });

                Assert.Equal(new[] { "Select an existing project from the list", "This project file has been moved or deleted" }, messages);
                Assert.True(closed);
                // FILE_OPENSTATION holds the path of the station last opened.
                Assert.Equal(kept, run.RDK.getParam("FILE_OPENSTATION"));
            }
        }

        [Fact]
        public void LoadFile_OpensTheChosenStation()
        {
            using (var run = new Run())
            {
                string chosen = Run.Write("Chosen.rdk", "station Chosen\n    frame Base\n");
                // The second step acts on the file dialog that the setup dialog's own btnOpenFile
                // opens.
                Setup(form => Run.Click(form, "btnOpenFile"), files =>
                {
                    // The path goes into the first combo box that takes free text before Open is
                    // pressed.
                    files.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = chosen;
                    files.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                });

                Assert.Equal(chosen, run.RDK.getParam("FILE_OPENSTATION"));
                Assert.True(run.RDK.getItem("Base", RoboDK.ITEM_TYPE_FRAME).Valid());
            }
        }

        [Fact]
        public void EmptyProject_ThenDefaultSetup_OpenTheirStations()
        {
            using (var run = new Run())
            {
                string empty = null;
                Setup(form =>
                {
                    Run.Click(form, "btnEmptyProject");
                    // Read between the clicks, since btnDefault replaces the active station.
                    empty = run.RDK.GetActiveStation().ToString();
                    Run.Click(form, "btnDefault");
                });

                Assert.Equal("station \"New Project\"", empty);
                Assert.Equal("station \"RoboDK-FeatureCAM project\"", run.RDK.GetActiveStation().ToString());
                // The default setup brings in a robot of that name.
                Assert.True(run.RDK.getItem("Fanuc robot", RoboDK.ITEM_TYPE_ROBOT).Valid());
            }
        }
    }
}
