using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace RiaClassManagerCS
{
    public partial class HomePage : Page
    {
        public HomePage()
        {
            // InitializeComponent loads the XAML, so LayoutRoot stays null until it runs.
            InitializeComponent();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }
}
