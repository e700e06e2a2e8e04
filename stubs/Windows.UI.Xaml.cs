// A plain stand-in for the UWP XAML host, with only what src/ and the MyToolkit.Paging
// stand-in call. It takes each line typed as a tap on the page.
using System;
using System.Reflection;
using System.Xml.Linq;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Navigation;

namespace Windows.Foundation.Collections
{
}

namespace Windows.UI.Xaml.Controls.Primitives
{
}

namespace Windows.UI.Xaml.Data
{
}

namespace Windows.UI.Xaml.Media.Animation
{
}

namespace Windows.ApplicationModel.Activation
{
    public enum ApplicationExecutionState
    {
        NotRunning
    }
}

namespace Windows.UI.Xaml.Navigation
{
    public enum NavigationCacheMode
    {
        Disabled,
        Required
    }
}

namespace Windows.UI.Xaml.Input
{
    public class TappedRoutedEventArgs
    {
    }
}

namespace Windows.UI.Xaml
{
    public enum ApplicationTheme
    {
        Light,
        Dark
    }

    public class DebugSettings
    {
        public bool EnableFrameRateCounter { get; set; }
    }

    public class UIElement
    {
        public event EventHandler<TappedRoutedEventArgs> Tapped;

        public void Tap()
        {
            Console.WriteLine("Tapped: " + this.Tapped?.Method.Name);
            this.Tapped?.Invoke(this, new TappedRoutedEventArgs());
        }
    }

    public class Window
    {
        public static Window Current { get; } = new Window();

        public UIElement Content { get; set; }

        /// <summary>
        /// Prints the theme and page content to the console instead of showing the window, as UWP
        /// would.
        /// </summary>
        public void Activate()
        {
            Console.WriteLine(Application.Current.RequestedTheme + " window: " + (this.Content as ContentControl)?.Content);
        }
    }

    public class Application
    {
        protected Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public DebugSettings DebugSettings { get; } = new DebugSettings();

        public ApplicationTheme RequestedTheme { get; set; } = ApplicationTheme.Dark;

        public static void Start(Action<object> callback)
        {
            // The callback gets null here, whereas UWP passes an
            // ApplicationInitializationCallbackParams object.
            callback(null);
            Current.OnLaunched(ApplicationExecutionState.NotRunning);
            while (Console.ReadLine() != null)
            {
                UIElement element = Window.Current.Content;
                while (element is ContentControl control && control.Content is UIElement content)
                    element = content;
                element.Tap();
            }
        }

        protected virtual void OnLaunched(ApplicationExecutionState args)
        {
        }

        /// <summary>
        /// Unlike UWP, which also takes a resource Uri, this reads an embedded resource named after
        /// the type and wires only event attributes.
        /// </summary>
        public static void LoadComponent(object component)
        {
            Type type = component.GetType();
            XElement root = XElement.Load(type.Assembly.GetManifestResourceStream(type.FullName + ".xaml"));
            foreach (XElement element in root.Elements())
            {
                object child = Activator.CreateInstance(type.Assembly.GetType("Windows.UI.Xaml.Controls." + element.Name.LocalName));
                ((ContentControl)component).Content = child;
                foreach (XAttribute attribute in element.Attributes())
                {
                    EventInfo info = child.GetType().GetEvent(attribute.Name.LocalName);
                    if (info != null)
                        info.AddEventHandler(child, Delegate.CreateDelegate(info.EventHandlerType, component, attribute.Value));
                }
            }
        }

        protected void InitializeComponent()
        {
            LoadComponent(this);
        }
    }
}

namespace Windows.UI.Xaml.Controls
{
    public class ContentControl : UIElement
    {
        public object Content { get; set; }
    }

    public class Page : ContentControl
    {
        public NavigationCacheMode NavigationCacheMode { get; set; }

        protected void InitializeComponent()
        {
            Application.LoadComponent(this);
        }
    }

    public class Grid : UIElement
    {
    }
}
