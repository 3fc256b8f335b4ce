using System.IO;
using System.Linq;
using Xunit;

namespace RoboDKFCPlugin.Tests
{
    public class ButtonTests
    {
        [Fact]
        public void Connect_PutsTheSixButtons_DisconnectRemovesThemAndWritesTheIni()
        {
            using (var run = new Run())
            {
                // Assert.Equal compares the two sequences in order, and Buttons keeps creation
                // order, so OnConnect must create the six buttons in exactly this order.
                Assert.Equal(new[] { "Auto_Setup", "Load_Part", "Load_NC_Program", "Generate_Robot_Programs", "Settings", "About" }, run.Host.CommandBars.Buttons("RoboDK"));
                RoboDKFCPlugin.Generate_Robot_Programs();
                RoboDKFCPlugin.OnDisConnect(default(FeatureCAM.tagFMAddInFlags));

                // Every button must be deleted on disconnect. Buttons finds the bar already made
                // and hands back its list, now empty.
                Assert.Empty(run.Host.CommandBars.Buttons("RoboDK"));
                // Run with an empty INI deletes the file first, so this line can only come from
                // the add-in writing it during the run. 2 is UPDATE_SIMULATE, the default level
                // when no file exists.
                Assert.Contains("UpdateLevel=2", File.ReadAllLines(Run.IniPath));
            }
        }

        [Fact]
        public void AutoSetup_OnAnEmptyStation_OpensTheTemplateAndRunsTheProgram()
        {
            using (var run = new Run())
            {
                RoboDKFCPlugin.Auto_Setup();

                // Auto_Setup must replace the empty "Test station" that Run opened with the
                // project station, in which the part then hangs under the frame "Fanuc base".
                Assert.Equal("station \"RoboDK-FeatureCAM project\"", run.RDK.GetActiveStation().ToString());
                Assert.Equal("frame \"Fanuc base\"", run.ParentOf("Bracket"));
                // The NC export goes to the temp folder. The .apt extension shows that the mill
                // post's file name began with "APT" while SaveNC2 ran.
                Assert.Contains("RoboDK: command UPDATE \"" + Path.Combine(Path.GetTempPath(), "Bracket.apt") + "\"", run.Output);
                Assert.Contains("RoboDK: ran program \"Bracket\"", run.Output);
                // SaveNC2 writes one PPRINT/OPERATION line per operation of the part, so the
                // default part's second operation must be in the file.
                Assert.Contains("PPRINT/OPERATION Pocket 2", File.ReadAllLines(Path.Combine(Path.GetTempPath(), "Bracket.apt")));
            }
        }

        [Fact]
        public void LoadPart_NamesTheObjectAsSet_AndReplacesTheOneOfTheSameName()
        {
            using (var run = new Run("NameObject=Housing\n"))
            {
                RoboDKFCPlugin.Load_Part();
                RoboDKFCPlugin.Load_Part();

                // getItemList searches the whole tree, so one object in all proves that the second
                // load left no copy under any parent.
                Assert.Single(run.RDK.getItemList(RoboDK.ITEM_TYPE_OBJECT));
                Assert.True(run.RDK.getItem("Housing", RoboDK.ITEM_TYPE_OBJECT).Valid());
                Assert.Contains("RoboDK: deleted object \"Housing\"", run.Output);
            }
        }

        [Theory]
        [InlineData(1, "RoboDK: added program \"Bracket\"", "RoboDK: command UPDATE")]
        [InlineData(2, "RoboDK: ran program \"Bracket\"", "generated")]
        [InlineData(3, "RoboDK: generated the robot program of program \"Bracket\"", "RoboDK: ran")]
        public void LoadNcProgram_AtEachLevel_LoadsRunsOrGenerates(int level, string done, string not_done)
        {
            using (var run = new Run("UpdateLevel=" + level + "\n"))
            {
                // The station has a robot under a frame, so the robot check passes and only the
                // level decides what follows the export.
                run.Station("station Cell\n    frame Base\n        robot Arm\n");
                // Because this name does not start with "APT", SaveNC2 would write a .nc file with
                // it. The .apt file read below shows that the add-in swapped the post for the
                // export, and the first assert shows that it put this one back.
                run.Host.PostOptionsMill.SetCNCFileName("fanuc.cnc");
                RoboDKFCPlugin.Load_NC_Program();

                Assert.Equal("fanuc.cnc", run.Host.PostOptionsMill.CncFileName);
                Assert.True(run.Host.PostOptionsMill.IsInchOutputUnits && run.Host.PostOptionsTurn.IsInchOutputUnits && run.Host.PostOptionsWire.IsInchOutputUnits);
                Assert.Contains("UNITS/MM", File.ReadAllLines(Path.Combine(Path.GetTempPath(), "Bracket.apt")));
                Assert.Contains(done, run.Output);
                // Level 1 must add the program without an UPDATE command, level 2 must run it
                // without generating it, and level 3 must generate it without running it.
                Assert.DoesNotContain(not_done, run.Output);
                Assert.True(run.RDK.getItem("Bracket", RoboDK.ITEM_TYPE_PROGRAM).Valid());
            }
        }

        [Fact]
        public void GenerateRobotPrograms_GeneratesEveryProgramOfTheStation()
        {
            using (var run = new Run())
            {
                RoboDKFCPlugin.Auto_Setup();
                RoboDKFCPlugin.Generate_Robot_Programs();

                Assert.Contains("RoboDK: command MAKEPROGS \"\"", run.Output);
                Assert.Contains("RoboDK: generated the robot program of program \"Bracket\"", run.Output);
            }
        }

        [Fact]
        public void LoadNcProgram_WithAnOperationInError_ShowsWhyAndExportsNothing()
        {
            // The second line of the part becomes an operation whose Errors is "no tool fits".
            using (var run = new Run("", "Face Mill 1\nPocket 2: no tool fits\n"))
            {
                run.Station("station Cell\n    frame Base\n        robot Arm\n");
                // Press reads and closes each message box the button opens, so the button returns
                // instead of waiting on the dialog.
                var messages = Run.Press(RoboDKFCPlugin.Load_NC_Program);

                Assert.Equal(new[] { "Cannot export data to RoboDK: there are errors in the document and nc code cannot be generated." }, messages);
                // No UPDATE command may reach RoboDK once the document has an error.
                Assert.DoesNotContain("UPDATE", run.Output);
            }
        }

        [Fact]
        public void LoadNcProgram_WithNoRobotInTheStation_SaysSo()
        {
            using (var run = new Run())
            {
                // The active station is the empty "Test station" from Run, with no robot in it.
                var messages = Run.Press(RoboDKFCPlugin.Load_NC_Program);

                // Assert.Single fails unless exactly one message box was shown, and hands back its
                // text.
                Assert.StartsWith("There are no robots available in the RoboDK station.", Assert.Single(messages));
                // No program may be loaded when the robot check fails.
                Assert.False(run.RDK.getItem("Bracket", RoboDK.ITEM_TYPE_PROGRAM).Valid());
            }
        }

        /// <summary>
        /// With no frame named in the settings the part goes to "Reference FC", else to the robot's
        /// frame, else to a new "Reference FC": at the origin beside a robot, 1000 mm along X without.
        /// </summary>
        [Theory]
        [InlineData("station Cell\n    frame Reference FC\n    frame Base\n        robot Arm\n", "frame \"Reference FC\"", "")]
        [InlineData("station Cell\n    frame Base\n        robot Arm\n", "frame \"Base\"", "")]
        [InlineData("station Cell\n    robot Arm\n", "frame \"Reference FC\"", "RoboDK: moved frame \"Reference FC\" to [0, 0, 0]")]
        [InlineData("station Cell\n", "frame \"Reference FC\"", "RoboDK: moved frame \"Reference FC\" to [1000, 0, 0]")]
        public void LoadPart_PlacesThePartInTheRobotReference(string station, string parent, string moved)
        {
            using (var run = new Run())
            {
                run.Station(station);
                RoboDKFCPlugin.Load_Part();

                Assert.Equal(parent, run.ParentOf("Bracket"));
                // Takes the first printed line that starts with "RoboDK: moved", trimmed of any
                // carriage return left by Split('\n'), or "" when there is none. The first two
                // cases therefore expect no move at all.
                Assert.Equal(moved, run.Output.Split('\n').Select(line => line.Trim()).FirstOrDefault(line => line.StartsWith("RoboDK: moved")) ?? "");
            }
        }
    }
}
