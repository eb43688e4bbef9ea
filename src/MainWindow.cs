/*
 * Shows the installer window and picks its first page from the command-line arguments. With
 * /silent it runs SetupProcess on the /path: value or on App.DefaultPath, and otherwise it shows
 * SetupStart. Page switching goes through MainContent, which keeps at most one child in
 * ContentGrid.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Insta4Fools.UI;

namespace Insta4Fools_Setup
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Setting replaces any current page, and null leaves the grid empty.
        /// </summary>
        public UIElement MainContent
        {
            get
            {
                if (ContentGrid.Children.Count == 0) return null;
                return ContentGrid.Children[0];
            }
            set
            {
                ContentGrid.Children.Clear();
                if (value != null) ContentGrid.Children.Add(value);
            }
        }

        public MainWindow()
        {
            App.MainWnd = this;

            InitializeComponent();

            foreach (string a in App.Args) //Parse Arguments
            {
                // /path: counts only together with /silent, and with several /path: arguments the
                // last one wins.
                if (a.StartsWith("/path:") && App.Args.Contains("/silent")) //Setup Process + Path
                {
                    // For "/path:C:\Apps" the prefix "/path" has length 5, so removing 6
                    // characters leaves "C:\Apps" with its later colons kept.
                    int index = a.Split(':')[0].Length + 1;
                    string path = a.Remove(0, index);

                    MainContent = new SetupProcess(path);
                }
            }

            if (MainContent == null && App.Args.Contains("/silent")) //Setup Process
            {
                MainContent = new SetupProcess(App.DefaultPath);
            }

            if (MainContent == null) MainContent = new SetupStart(); //Setup Start Page
        }

        #region Window Controls

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Ends the whole process, not just the window.
            Environment.Exit(0);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Animations.FadeIn(bkg, 1000);
            UIElement content = MainContent;
            if (content == null) return;
            Animations.FadeIn(content, 1000, 1000);
        }

        #endregion
    }
}
