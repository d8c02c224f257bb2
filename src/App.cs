using System.Windows;

namespace SilverlightApplication1
{
    /// <summary>
    /// The application's entry (SilverlightAppEntry), which the Silverlight host creates. It shows
    /// MainPage.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            this.Startup += new StartupEventHandler(this.Application_Startup);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }
    }
}
