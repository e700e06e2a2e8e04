using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Animation;
using MyToolkit.Paging;
using MyToolkit.Paging.Animations;

namespace MtTest
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public sealed partial class App : MtApplication
    {
        /// <summary>
        /// Initializes the singleton application object. This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            this.InitializeComponent();

            // The frame-rate counter only appears while a debugger is attached, so normal runs
            // never show the overlay.
            if (Debugger.IsAttached)
                DebugSettings.EnableFrameRateCounter = true;

            // RequestedTheme has to be set here in the constructor; Windows Runtime throws if it
            // is changed after the app is running.
            this.RequestedTheme = ApplicationTheme.Light;
        }

        /// <summary>
        /// Determines the type of the start page.
        /// </summary>
        public override Type StartPageType { get { return typeof(MainPage); } }

        /// <summary>
        /// Called when the application is initialized. This is the place to
        /// set the default page animation (for example <code>TurnstilePageAnimation</code>).
        /// </summary>
        public override Task OnInitializedAsync(MtFrame frame, ApplicationExecutionState args)
        {
            // Set on the frame, so every page navigation in the app uses the turnstile animation
            // unless a page overrides it.
            frame.PageAnimation = new TurnstilePageAnimation();
            return null;
        }
    }
}
