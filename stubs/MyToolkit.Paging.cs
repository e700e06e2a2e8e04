// A small working replacement for the MyToolkit.Paging library, which no package source here
// serves for this platform, written from its callers in src/.
using System;
using System.Threading.Tasks;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using MyToolkit.Paging.Animations;

namespace MyToolkit.Paging.Animations
{
    public interface IPageAnimation
    {
    }

    /// <summary>
    /// Empty in this stub, so no transition plays; the library's version animates page changes with
    /// a turnstile effect.
    /// </summary>
    public class TurnstilePageAnimation : IPageAnimation
    {
    }
}

namespace MyToolkit.Paging
{
    public class MtPage : Page
    {
    }

    public class MtFrame : ContentControl
    {
        public IPageAnimation PageAnimation { get; set; }
    }

    public abstract class MtApplication : Application
    {
        public abstract Type StartPageType { get; }

        public abstract Task OnInitializedAsync(MtFrame frame, ApplicationExecutionState args);

        protected override void OnLaunched(ApplicationExecutionState args)
        {
            MtFrame frame = new MtFrame();
            Task task = this.OnInitializedAsync(frame, args);
            if (task != null)
                task.GetAwaiter().GetResult();
            Window.Current.Content = frame;
            frame.Content = Activator.CreateInstance(this.StartPageType);
            Window.Current.Activate();
        }
    }
}
