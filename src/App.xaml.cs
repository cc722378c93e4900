using Microsoft.Phone.Controls;
using System.Windows;
using System.Windows.Navigation;

namespace ReadWriteNFCTagWP
{
    public partial class App : Application
    {
        // The phone navigates this frame to the manifest's NavigationPage, Page1.xaml.
        private readonly PhoneApplicationFrame rootFrame;

        public App()
        {
            this.InitializeComponent();
            rootFrame = new PhoneApplicationFrame();
            rootFrame.Navigated += completeInitializePhoneApplication;
        }

        // The frame becomes the RootVisual once the first page has been navigated to, so that
        // the splash screen stays up until that page can be shown.
        private void completeInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            this.RootVisual = rootFrame;
            rootFrame.Navigated -= completeInitializePhoneApplication;
        }

    }
}
