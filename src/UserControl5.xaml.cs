/*
 * A page whose buttons either jump to another page by reassigning this control's Content or stop
 * the process.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PCOptimizer
{
    public partial class UserControl5 : UserControl
    {
        public UserControl5()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e) // PAGE 1
        {
            // Only this control's Content changes, not the window's, so each jump nests the target
            // page one level deeper inside this control.
            Content = new UserControl1();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e) // PAGE 2
        {
            Content = new UserControl2();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e) // PAGE 3
        {
            Content = new UserControl3();
        }

        private void Button_Click_3(object sender, RoutedEventArgs e) // PAGE 4
        {
            Content = new UserControl4();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e) // PAGE 6
        {
            Content = new UserControl6();
        }

        private void Button_Click_5(object sender, RoutedEventArgs e) // Exit
        {
            // Exit code 0 reports success, and no code after this call runs.
            Environment.Exit(0);
        }
    }
}
