// Stand-in for FeatureCAM: the start of the add-in. It opens a part file, loads RoboDKFCPlugin.dll
// from beside itself, connects it as FeatureCAM does and presses the buttons named on its command
// line: FeatureCAM.exe <part file> [button ...]
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FeatureCAM
{
    class DllAddIn : IFMDllAddIn
    {
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: FeatureCAM.exe <part file> [button ...]");
                return 2;
            }
            Application application = new Application(args[0]);
            Type plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RoboDKFCPlugin.dll")).GetType("RoboDKFCPlugin.RoboDKFCPlugin");
            plugin.GetProperty("Application").SetValue(null, application);
            plugin.GetProperty("Addin").SetValue(null, new DllAddIn());
            plugin.GetMethod("OnConnect").Invoke(null, new object[] { application, default(tagFMAddInFlags) });
            Console.WriteLine("Buttons on the RoboDK bar: " + string.Join(", ", application.CommandBars.Buttons("RoboDK")));

            foreach (string button in args.Skip(1))
            {
                MethodInfo macro = plugin.GetMethod(button, BindingFlags.Public | BindingFlags.Static);
                if (!application.CommandBars.Buttons("RoboDK").Contains(button) || macro == null)
                {
                    Console.WriteLine("No button " + button + " on the RoboDK bar: skipped");
                    continue;
                }
                Console.WriteLine("Pressed " + button);
                macro.Invoke(null, null);
            }

            plugin.GetMethod("OnDisConnect").Invoke(null, new object[] { default(tagFMAddInFlags) });
            Console.WriteLine("Buttons left on the RoboDK bar: " + string.Join(", ", application.CommandBars.Buttons("RoboDK")));
            return 0;
        }
    }
}
