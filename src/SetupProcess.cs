/*
 * Copies every file under the payload folder beside the running program into the chosen folder,
 * keeping subfolders. The copy runs on a background thread started when the page loads, then the
 * page shows success or the error message.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace Insta4Fools_Setup
{
    /// <summary>
    /// Install page that copies the payload files into the chosen folder.
    /// </summary>
    public partial class SetupProcess : UserControl
    {
        private string path;

        public SetupProcess(string path)
        {
            InitializeComponent();
            this.path = path;
            PathText.Text = path;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs off the UI thread so the window stays responsive while files copy.
            new Thread(Install).Start();
        }

        private void Install()
        {
            string status;
            try
            {
                string payload = Path.Combine(AppContext.BaseDirectory, "payload");
                Directory.CreateDirectory(path);
                foreach (string file in Directory.GetFiles(payload, "*", SearchOption.AllDirectories))
                {
                    // Example: payload\bin\a.dll maps to path\bin\a.dll.
                    string target = Path.Combine(path, Path.GetRelativePath(payload, file));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
                status = "Setup finished.";
            }
            catch (Exception ex)
            {
                status = "Setup failed: " + ex.Message;
            }

            // The page's controls belong to the UI thread, so the result is shown through the
            // Dispatcher.
            Dispatcher.Invoke(() =>
            {
                Progress.Visibility = Visibility.Collapsed;
                StatusText.Text = status;
            });
        }
    }
}
