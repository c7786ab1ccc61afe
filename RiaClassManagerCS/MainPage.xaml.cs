/*
 * Sends the page's navigation frame to the relative address held in the clicked button's Tag, so
 * each navigation button carries its own destination.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace RiaClassManagerCS
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void NavButton_Click(object sender, RoutedEventArgs e)
        {
            Button source = sender as Button;
            // Requires a Button sender with a non-null Tag.
            string destination = source.Tag.ToString();
            Frame.Navigate(new Uri(destination, UriKind.Relative));
        }
    }
}
