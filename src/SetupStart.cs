using System.Windows;
using System.Windows.Controls;

namespace Insta4Fools_Setup
{
    /// <summary>
    /// Start page where the user picks the folder and starts the install.
    /// </summary>
    public partial class SetupStart : UserControl
    {
        public SetupStart()
        {
            InitializeComponent();
            PathBox.Text = App.DefaultPath;
        }

        private void Install_Click(object sender, RoutedEventArgs e)
        {
            App.MainWnd.MainContent = new SetupProcess(PathBox.Text);
        }
    }
}
