using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using MyToolkit.Paging;

namespace MtTest
{
    /// <summary>
    /// An empty page that can be used on its own or navigated to within a Frame.
    /// </summary>
    public sealed partial class MainPage : MtPage
    {
        public MainPage()
        {
            this.InitializeComponent();
            // Required keeps this page instance in the frame's cache, so navigating back reuses it
            // and keeps its state instead of building a new page.
            this.NavigationCacheMode = NavigationCacheMode.Required;
        }

        /// <summary>
        /// Wired up by the Tapped attribute in MainPage.xaml, so renaming it means changing the
        /// XAML too.
        /// </summary>
        private void Grid_Tapped(object sender, TappedRoutedEventArgs e)
        {

        }
    }
}
