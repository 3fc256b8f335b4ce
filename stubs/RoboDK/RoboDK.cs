// Stand-in for RoboDK and its API. The robot simulator is a host program that cannot be had here:
// this class keeps its station tree in the process instead, with only the members the add-in calls,
// and prints each command and change on standard output where the real window would show them.
// No geometry, kinematics or rendering.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

public class RoboDK
{
    public const int ITEM_TYPE_ROBOT = 2;
    public const int ITEM_TYPE_FRAME = 3;
    public const int ITEM_TYPE_TOOL = 4;
    public const int ITEM_TYPE_OBJECT = 5;
    public const int ITEM_TYPE_PROGRAM = 8;
    private const int ITEM_TYPE_STATION = 1;

    //! Type words of the station files and of the printed tree, by item type.
    private static readonly Dictionary<int, string> TYPE_NAMES = new Dictionary<int, string>
    {
        { ITEM_TYPE_STATION, "station" }, { ITEM_TYPE_ROBOT, "robot" }, { ITEM_TYPE_FRAME, "frame" },
        { ITEM_TYPE_TOOL, "tool" }, { ITEM_TYPE_OBJECT, "object" }, { ITEM_TYPE_PROGRAM, "program" }
    };

    //! The running simulator, shared by every RoboDK object of the process: null until one starts it.
    private static Dictionary<string, string> settings;
    private static Item active_station;
    private static string open_station_path = "";

    //! Set on the object that started the simulator, null on those that found it running.
    public Process PROCESS;

    public RoboDK(string host, bool hidden, int port, string args, string path = "")
    {
        if (settings != null)
        {
            return;
        }
        settings = new Dictionary<string, string>();
        Directory.CreateDirectory(AppDataFolder());
        PROCESS = Process.GetCurrentProcess();
        Console.WriteLine("RoboDK: started");
        AddStation("New Station");
    }

    public bool Connected()
    {
        return settings != null;
    }

    public string License()
    {
        return "No license";
    }

    public void ShowRoboDK()
    {
        Console.WriteLine("RoboDK: station tree");
        active_station.Print(1);
    }

    public void FitAll()
    {
    }

    public static bool RoboDKInstallFound()
    {
        return Directory.Exists(Path.Combine(InstallFolder(), "Library"));
    }

    //! The stations opened from files, newest first.
    public static List<string> RecentFiles()
    {
        string list = RecentFilesList();
        return File.Exists(list) ? File.ReadAllLines(list).Where(line => line.Length > 0).ToList() : new List<string>();
    }

    public Item GetActiveStation()
    {
        return active_station;
    }

    //! The first item of that name (any name when empty) and type in the active station.
    public Item getItem(string name, int type)
    {
        return active_station.Tree().FirstOrDefault(item => item.type == type && (name.Length == 0 || item.name == name)) ?? NoItem();
    }

    public List<Item> getItemList(int type)
    {
        return active_station.Tree().Where(item => item.type == type).ToList();
    }

    public string getParam(string name)
    {
        if (name == "PATH_SAMPLE_NEW_FANUC")
        {
            return Path.Combine(InstallFolder(), "Library", "Sample-New-Fanuc.rdk");
        }
        if (name == "FILE_OPENSTATION")
        {
            return open_station_path;
        }
        string value;
        return settings.TryGetValue(name, out value) ? value : null;
    }

    public string Command(string command, string value)
    {
        Console.WriteLine("RoboDK: command " + command + " \"" + value + "\"");
        if (command == "SetTemplate")
        {
            return OpenStation(value).Valid() ? "OK" : "File not found";
        }
        if (command == "UPDATE")
        {
            Item program = UpdateProgram(value);
            return program.Valid() ? program.name : "File not found";
        }
        if (command == "MAKEPROGS")
        {
            List<Item> programs = (value.Length == 0 ? getItemList(ITEM_TYPE_PROGRAM) : new List<Item> { UpdateProgram(value) }).Where(program => program.Valid()).ToList();
            foreach (Item program in programs)
            {
                program.generated = true;
                Console.WriteLine("RoboDK: generated the robot program of " + program);
            }
            return string.Join(",", programs.Select(program => program.name));
        }
        settings[command] = value;
        return "OK";
    }

    //! Adds a file by its extension: a station, an NC program or an object under parent.
    public Item AddFile(string filename, Item parent = null)
    {
        if (!File.Exists(filename))
        {
            return NotFound(filename);
        }
        string extension = Path.GetExtension(filename).ToLowerInvariant();
        if (extension == ".rdk")
        {
            Item station = OpenStation(filename);
            open_station_path = filename;
            List<string> recent = RecentFiles();
            recent.Remove(filename);
            recent.Insert(0, filename);
            File.WriteAllLines(RecentFilesList(), recent);
            return station;
        }
        string name = Path.GetFileNameWithoutExtension(filename);
        if (extension == ".apt" || extension == ".cls" || extension == ".nc")
        {
            return active_station.Add(name, ITEM_TYPE_PROGRAM);
        }
        return (parent ?? active_station).Add(name, ITEM_TYPE_OBJECT);
    }

    public Item AddFrame(string name)
    {
        return active_station.Add(name, ITEM_TYPE_FRAME);
    }

    public Item AddStation(string name)
    {
        active_station = new Item(name, ITEM_TYPE_STATION, null);
        open_station_path = "";
        Console.WriteLine("RoboDK: opened " + active_station);
        return active_station;
    }

    //! Loads an NC file as a program, in place of the program of the same name.
    private Item UpdateProgram(string file_nc)
    {
        Item old_program = getItem(Path.GetFileNameWithoutExtension(file_nc), ITEM_TYPE_PROGRAM);
        if (old_program.Valid() && File.Exists(file_nc))
        {
            old_program.Delete();
        }
        return AddFile(file_nc);
    }

    //! Opens a station file, the stand-in's own text: an item a line, indented under its parent.
    private Item OpenStation(string filename)
    {
        if (!File.Exists(filename))
        {
            return NotFound(filename);
        }
        var parents = new List<Item>();
        foreach (string line in File.ReadAllLines(filename).Where(line => line.Trim().Length > 0 && !line.StartsWith("#")))
        {
            int depth = (line.Length - line.TrimStart().Length) / 4;
            string[] type_name = line.Trim().Split(new[] { ' ' }, 2);
            int type = TYPE_NAMES.First(pair => pair.Value == type_name[0]).Key;
            parents.RemoveRange(depth, parents.Count - depth);
            if (depth == 0)
            {
                parents.Add(AddStation(type_name[1]));
            }
            else
            {
                parents.Add(parents[depth - 1].Add(type_name[1], type));
            }
        }
        return active_station;
    }

    //! An item that was not found: not valid.
    private static Item NoItem()
    {
        return new Item(null, 0, null);
    }

    //! Says that a file is missing and gives an invalid item.
    private static Item NotFound(string filename)
    {
        Console.WriteLine("RoboDK: file not found: " + filename);
        return NoItem();
    }

    private static string InstallFolder()
    {
        return Path.GetDirectoryName(typeof(RoboDK).Assembly.Location);
    }

    private static string AppDataFolder()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RoboDK");
    }

    private static string RecentFilesList()
    {
        return Path.Combine(AppDataFolder(), "RecentFiles.txt");
    }

    /// <summary>
    /// An item of the station tree. An item that was not found, or was deleted, is not valid.
    /// </summary>
    public class Item
    {
        internal string name;
        internal int type;
        internal bool generated;
        private Item parent;
        private bool run;
        private bool deleted;
        private readonly List<Item> children = new List<Item>();

        internal Item(string name, int type, Item parent)
        {
            this.name = name;
            this.type = type;
            this.parent = parent;
        }

        public bool Valid()
        {
            return type != 0 && !deleted;
        }

        public void Delete()
        {
            parent.children.Remove(this);
            foreach (Item item in Tree())
            {
                item.deleted = true;
            }
            Console.WriteLine("RoboDK: deleted " + this);
        }

        public void setName(string name)
        {
            Console.WriteLine("RoboDK: renamed " + this + " to \"" + name + "\"");
            this.name = name;
        }

        public void setParamItem(string param, string value)
        {
            Console.WriteLine("RoboDK: set " + param + " \"" + value + "\" on " + this);
        }

        //! The frame a robot hangs under.
        public Item getLink(int type_linked)
        {
            return type == ITEM_TYPE_ROBOT && type_linked == ITEM_TYPE_FRAME && parent.type == ITEM_TYPE_FRAME ? parent : NoItem();
        }

        public Item Parent()
        {
            return parent ?? NoItem();
        }

        public void setPose(Mat pose)
        {
            Console.WriteLine("RoboDK: moved " + this + " to " + pose);
        }

        public void RunProgram()
        {
            run = true;
            Console.WriteLine("RoboDK: ran " + this);
        }

        public override string ToString()
        {
            return type == 0 ? "an invalid item" : TYPE_NAMES[type] + " \"" + name + "\"";
        }

        internal Item Add(string name, int type)
        {
            Item item = new Item(name, type, this);
            children.Add(item);
            Console.WriteLine("RoboDK: added " + item + " under " + this);
            return item;
        }

        //! This item and all below it, depth first.
        internal IEnumerable<Item> Tree()
        {
            return new[] { this }.Concat(children.SelectMany(child => child.Tree()));
        }

        internal void Print(int depth)
        {
            Console.WriteLine(new string(' ', 4 * depth) + this + (generated ? " (generated)" : "") + (run ? " (run)" : ""));
            foreach (Item child in children)
            {
                child.Print(depth + 1);
            }
        }
    }
}

/// <summary>
/// A pose: a 4x4 homogeneous matrix.
/// </summary>
public class Mat
{
    private readonly double[,] rows = { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } };

    public static Mat transl(double x, double y, double z)
    {
        Mat mat = new Mat();
        mat.rows[0, 3] = x;
        mat.rows[1, 3] = y;
        mat.rows[2, 3] = z;
        return mat;
    }

    public override string ToString()
    {
        return "[" + rows[0, 3] + ", " + rows[1, 3] + ", " + rows[2, 3] + "]";
    }
}
