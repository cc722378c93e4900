/*
 * Shows a phone page with two visual states, QR code and write, and reapplies the last state
 * reached each time the page is navigated to, binding the page to itself.
 */
using Microsoft.Phone.Controls;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ReadWriteNFCTagWP
{
    public partial class Page1 : PhoneApplicationPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Member names are passed to VisualStateManager through ToString, so they must match the
        /// page's visual state names.
        /// </summary>
        private enum PageState
        {
            QRCode = 0,
            Write = 1
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Starts at Write, so the first navigation shows the write state.
        /// </summary>
        private PageState pageState = PageState.Write;

        public Page1()
        {
            this.InitializeComponent();
            this.DataContext = this;
        }

        // goto the page state that was last saved when page navigates back to it
        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            goToState(pageState);
        }

        private void notifyPropertyChanged(string property)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(property));
        }

        // VisualStateManager.GoToState has to run on the UI thread.
        private void goToState(PageState state)
        {
            Dispatcher.BeginInvoke(() =>
            {
                // pageState changes only when the transition succeeds, so an unmatched name keeps
                // the previous state.
                if (VisualStateManager.GoToState(this, state.ToString(), true))
                {
                    pageState = state;
                }
            });
        }

    }
}
