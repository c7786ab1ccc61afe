/*
 * Child dialog that shows error text through the ErrorDetails dependency property, which is filled
 * with either a page-not-found message for a URI or an exception's message and stack trace; the OK
 * button closes it.
 */
using System.Windows;
using System.Windows.Controls;

namespace RiaClassManagerCS
{
    public partial class ErrorWindow : ChildWindow
    {
        public static DependencyProperty ErrorDetailsProperty = 
            DependencyProperty.Register("ErrorDetails", typeof(string), typeof(ErrorWindow), null);
        public string ErrorDetails
        {
            get { return GetValue(ErrorDetailsProperty) as string; }
            set { SetValue(ErrorDetailsProperty, value); }
        }

        public ErrorWindow(System.Exception e) : this(e, null) { }

        public ErrorWindow(System.Exception e, System.Uri uri)
        {
            InitializeComponent();

            // A non-null uri takes precedence and the exception is not read; with a null uri, e
            // must be non-null.
            if (uri != null)
                ErrorDetails = "Page not found: \"" + uri + "\"";
            else
                ErrorDetails = e.Message + "\n\n" + e.StackTrace;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
