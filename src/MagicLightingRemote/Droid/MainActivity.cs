/*
 * Launcher activity: initializes Forms, keeps the consumer IR service in a public static field,
 * then loads the App.
 */
using Android.App;
using Android.Hardware;
using Android.OS;

namespace MagicLightingRemote.Droid
{
    [Activity(Label = "MagicLightingRemote", MainLauncher = true)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        public static ConsumerIrManager mCIR;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            // Assigned before LoadApplication so that code run while App is built already sees it.
            mCIR = (ConsumerIrManager)GetSystemService(ConsumerIrService);
            LoadApplication(new App());
        }
    }
}
