using System;
using System.IO;
using System.Windows;

namespace Insta4Fools_Setup
{
    /// <summary>
    /// Starts setup and holds what its window and pages share.
    /// </summary>
    public partial class App : Application
    {
        public static MainWindow MainWnd;

        public static string[] Args;

        public static string DefaultPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs", "Program");

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Args = e.Args;
        }
    }
}
