// Stand-in for the SolidWorks program: does the host's part for the add-in and no more.
//   mono SLDWORKS.exe [part or assembly files...]
// opens the files given (the last one is the active document), loads ElneRen.dll from its own
// folder, connects the add-in, shows the window with the add-in's menu and task panes, and
// disconnects the add-in when the window is closed.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolidWorks.Interop.swpublished;

namespace SolidWorks.Interop.sldworks
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            SldWorks app = new SldWorks();
            int errors = 0, warnings = 0;
            foreach (string file in args)
            {
                if (app.OpenDoc6(file, 0, 0, "", ref errors, ref warnings) == null) Console.Error.WriteLine("Not found: " + file);
            }

            Assembly addin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElneRen.dll"));
            ISwAddin instance = (ISwAddin)Activator.CreateInstance(addin.GetTypes().First(t => typeof(ISwAddin).IsAssignableFrom(t)));
            instance.ConnectToSW(app, 1);
            app.window.FormClosed += (s, e) => instance.DisconnectFromSW();
            Application.Run(app.window);
        }
    }
}
