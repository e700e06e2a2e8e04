namespace MtTest
{
    /// <summary>
    /// Starts the app in place of the Main that the UWP XAML compiler generates.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Windows.UI.Xaml.Application.Start(p => new App());
        }
    }
}
