/*
 * Builds the page's XAML controls, then binds them to a new MainViewModel.
 */
using Xamarin.Forms;

namespace MagicLightingRemote
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            BindingContext = new MainViewModel();
        }
    }
}
