/*
 * Drives the plugin's Settings dialog as a user would and checks what later buttons do with the
 * result. Each test opens a Run, presses Settings with a callback that edits controls found by
 * name and ends with OK or Close, then calls Load_Part or reads the dialog and inspects the RoboDK
 * station. The last test chains two Run scopes, so values saved by OnDisConnect in the first must
 * be read back by the second.
 */
using System.Windows.Forms;
using RoboDKFCPlugin.Forms;
using Xunit;

namespace RoboDKFCPlugin.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Settings_AnEditConfirmedWithOk_IsWhatTheNextButtonUses()
        {
            using (var run = new Run())
            {
                Form shown = null;
                Run.Press(RoboDKFCPlugin.Settings, form =>
                {
                    shown = form;
                    Run.Find(form, "txtNameObject").Text = "Housing";
                    Run.Click(form, "btnOK");
                });
                RoboDKFCPlugin.Load_Part();

                Assert.IsType<FormSettings>(shown);
                // A new Form carries the default icon, so a different instance shows the dialog
                // sets its own.
                Assert.NotSame(new Form().Icon, shown.Icon);
                // Load_Part added an object named after the text typed before OK.
                Assert.True(run.RDK.getItem("Housing", RoboDK.ITEM_TYPE_OBJECT).Valid());
            }
        }

        [Fact]
        public void Settings_SetDefaults_ClearsTheStoredNames()
        {
            using (var run = new Run("NameObject=Housing\n"))
            {
                string shown = null;
                Run.Press(RoboDKFCPlugin.Settings, form =>
                {
                    // Defaults empties the name box even though the run started with
                    // NameObject=Housing stored.
                    Run.Click(form, "btnDefaults");
                    shown = Run.Find(form, "txtNameObject").Text;
                    Run.Click(form, "btnOK");
                });
                RoboDKFCPlugin.Load_Part();

                Assert.Equal("", shown);
                // With the stored name cleared, Load_Part adds its object as Bracket.
                Assert.True(run.RDK.getItem("Bracket", RoboDK.ITEM_TYPE_OBJECT).Valid());
            }
        }

        [Fact]
        public void Settings_OpenRoboDK_SaysItIsRunningWithItsLicense()
        {
            using (var run = new Run())
            {
                string status = null;
                Run.Press(RoboDKFCPlugin.Settings, form =>
                {
                    Run.Click(form, "btnOpenRDK");
                    // The status text is read inside the callback because the form is closed right
                    // after.
                    status = ((StatusStrip)Run.Find(form, "menuBar")).Items["menuBarStrip"].Text;
                    form.Close();
                });

                Assert.Equal("RoboDK is already running. License: " + run.RDK.License(), status);
                Assert.Contains("RoboDK: station tree", run.Output);
            }
        }

        [Fact]
        public void SettingsWrittenAtDisconnect_AreReadBackByTheNextRunsFirstButton()
        {
            // Two robots, each under its own frame, with indentation setting the nesting.
            const string two_robots = "station Cell\n    frame Base 1\n        robot Arm 1\n    frame Base 2\n        robot Arm 2\n";
            using (new Run())
            {
                Run.Press(RoboDKFCPlugin.Settings, form =>
                {
                    Run.Find(form, "txtNameRobot").Text = "Arm 2";
                    Run.Click(form, "btnOK");
                });
                RoboDKFCPlugin.OnDisConnect(default(FeatureCAM.tagFMAddInFlags));
            }
            using (var run = new Run(null))
            {
                run.Station(two_robots);
                RoboDKFCPlugin.Load_Part();

                // Bracket lands under Base 2, the frame holding Arm 2, which shows the robot name
                // saved in the first run was read back.
                Assert.Equal("frame \"Base 2\"", run.ParentOf("Bracket"));
            }
        }
    }
}
