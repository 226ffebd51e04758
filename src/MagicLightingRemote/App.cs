/*
 * Application root whose constructor makes a new MainPage its main page.
 */
using Xamarin.Forms;

namespace MagicLightingRemote
{
    public class App : Application
    {
        public App()
        {
            MainPage = new MainPage();
        }
    }
}
