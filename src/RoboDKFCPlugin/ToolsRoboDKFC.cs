/*
 * Connects to RoboDK using the plug-in's options and drives it. new_RoboDK opens a connection and
 * sends a fixed set of configuration commands. UpdateProgram loads or processes a machining file
 * depending on the update level. RDK_Get_RobotReference finds or creates the reference frame to
 * use. Problems come back to the caller as return values and, for new_RoboDK and UpdateProgram, a
 * message string. The other two methods need a connection created by new_RoboDK.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace RoboDKFCPlugin
{
    class ToolsRoboDKFC
    {
        /// <summary>
        /// Updates the RoboDK Program generated using RoboDK Post Processors
        /// </summary>
        public static bool UpdateProgram(Options opt, RoboDK rdk, RoboDK.Item item_robot, RoboDK.Item item_ref, RoboDK.Item item_tool, RoboDK.Item item_object, String file_nc, ref double prog_status, ref string message)
        {
            // Only the robot is checked. A null or invalid robot stops here with a user-facing
            // message, before any file is sent to RoboDK.
            if (!ItemValid(item_robot))
            {
                message = "There are no robots available in the RoboDK station. Load a robot first by selecting File->Open. If you specify a robot name make sure it exists in the RoboDK station and the name matches the robot name.";
                return false;
            }

            string name_station = opt.NameObject + " Settings";

            // If no program was generated, ask to generate it
            if (opt.UpdateLevel <= StatusUpdate.UPDATE_FAST)
            {
                // At the lowest levels the file is only loaded into RoboDK, and success depends
                // only on whether the returned item is valid.
                if (rdk.AddFile(file_nc).Valid())
                {
                    return true;
                }
                else
                {
                    message = "Problems loading machining file.";
                    return false;
                }
            }

            // Levels are compared by numeric value. At UPDATE_SIMULATE or above, the file is
            // processed by a command. Any level between UPDATE_FAST and UPDATE_SIMULATE goes to
            // the else branch, which returns true with an instruction message for the user.
            if (opt.UpdateLevel >= StatusUpdate.UPDATE_SIMULATE)
            {
                if (opt.NameProgram.Length > 0)
                {
                    name_station = opt.NameProgram + " Settings";
                }
                String command;
                // Levels from UPDATE_SPLIT_PROGS_SIMULATE upward send MAKEPROGS. UPDATE_SIMULATE,
                // and any level between it and the split level, send UPDATE.
                if (opt.UpdateLevel >= StatusUpdate.UPDATE_SPLIT_PROGS_SIMULATE)
                {
                    command = "MAKEPROGS";
                }
                else
                {
                    command = "UPDATE";
                }

                // The command's reply is used below as the name of the program to look up.
                String joined_names = rdk.Command(command, file_nc);

                // The resulting program is looked up and run only at exactly UPDATE_SIMULATE.
                // Higher levels return true without running anything here.
                if (opt.UpdateLevel == StatusUpdate.UPDATE_SIMULATE)
                {
                    RoboDK.Item item_progNC = rdk.getItem(joined_names, RoboDK.ITEM_TYPE_PROGRAM);
                    if (!item_progNC.Valid())
                    {
                        message = "Unable to generate program. Properly create your robot cell first.";
                        return false;
                    }

                    item_progNC.RunProgram();
                }
            }
            else
            {
                message = "Success! Update the project in RoboDK (Ctrl+U) to check if the program is feasible. Then, generate programs (F6).";
            }

            return true;
        }

        /// <summary>
        /// Lookup order: first a frame named NameRef, or "Reference FC" when NameRef is empty; then
        /// the frame linked to the robot named NameRobot; otherwise a new frame with that name is
        /// created. The new frame is placed at the origin when the robot exists but has no linked
        /// frame, and at 1000 along X when the robot is not found.
        /// </summary>
        public static RoboDK.Item RDK_Get_RobotReference(Options opt, RoboDK rdk)
        {
            RoboDK.Item item_ref = null;
            String name_ref = opt.NameRef.Length > 0 ? opt.NameRef : "Reference FC";
            item_ref = rdk.getItem(name_ref, RoboDK.ITEM_TYPE_FRAME);
            if (item_ref.Valid())
            {
                return item_ref;
            }

            RoboDK.Item item_robot = rdk.getItem(opt.NameRobot, RoboDK.ITEM_TYPE_ROBOT);
            if (item_robot.Valid())
            {
                item_ref = item_robot.getLink(RoboDK.ITEM_TYPE_FRAME);
                if (item_ref.Valid())
                {
                    return item_ref;
                }
                
                item_robot.Parent();

                if (!item_ref.Valid())
                {
                    item_ref = rdk.AddFrame(name_ref);
                    item_ref.setPose(Mat.transl(0, 0, 0));
                }            
            }
            else
            {
                item_ref = rdk.getItem(name_ref, RoboDK.ITEM_TYPE_FRAME);
                if (item_ref.Valid())
                {
                    return item_ref;
                }
            }

            if (!item_ref.Valid())
            {
                item_ref = rdk.AddFrame(name_ref);
                item_ref.setPose(Mat.transl(1000, 0, 0));
            }
            return item_ref;
        }        

        /// <summary>
        /// Returns true if an item is valid (not null and Item.Valid() is true)
        /// </summary>
        public static bool ItemValid(RoboDK.Item itm)
        {
            return itm != null && itm.Valid();
        }

        /// <summary>
        /// Creates and initializes a RoboDK API object with the options provided
        /// </summary>
        public static RoboDK new_RoboDK(Options opt, ref string message)
        {
            // Returns null with the message set when the install is missing, the settings are
            // missing or the connection fails. Every caller shows that message and stops.
            if (!RoboDK.RoboDKInstallFound())
            {
                message = "RoboDK install not found. Download and install RoboDK from RoboDK's website (https://robodk.com/download)";
                // Opens the download page in the default browser in addition to returning the
                // message.
                System.Diagnostics.Process.Start("https://robodk.com/download?RDK&utm_source=RoboDKFCAM&utm_medium=Plugin");
                return null;
            }

            if (opt == null)
            {
                message = "Error loading plugin settings";
                return null;
            }

            // Connects to localhost using the port and arguments stored in the options.
            RoboDK rdk = new RoboDK("localhost", false, opt.RDK_COM, opt.RDK_ARGS, "");

            if (!rdk.Connected())
            {
                message = "Can't connect to the RoboDK API. Did you properly install RoboDK?";
                return null;
            }

            // These configuration commands are sent on every new connection, before the defaults
            // command. Only the cutter setting comes from the options, sent as "1" or "0".
            rdk.Command("APT_InvertCircles", "1");
            rdk.Command("CAM_AUTOLOADCUTTER", opt.AutoLoadCutters ? "1" : "0");
            rdk.Command("CAM_APT_SPLITPROG", "1");
            rdk.Command("CAM_APT_AUTOSPLIT", "1");
            rdk.Command("ImportCurvesAndPointsRead", "0");
            rdk.Command("ImportCurvesAndPointsExtract", "0");

            // Exactly one of the two defaults commands is always sent, and RDK_FCDefaults picks
            // which one.
            if (opt.RDK_FCDefaults)
            {
                rdk.Command("FEATURECAMDEFAULTS", "");
            }
            else
            {
                rdk.Command("ROBODKDEFAULTS", "");
            }

            return rdk;
        }
    }
}
