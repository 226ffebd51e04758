// Stand-in for the phone's Android classes: there is no phone here, so the IR emitter prints what it would send.
using System;
using Android.Hardware;
using Android.OS;
using Xamarin.Forms;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity
    {
        public const string ConsumerIrService = "consumer_ir";

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        public object GetSystemService(string name) => name == ConsumerIrService ? new ConsumerIrManager() : null;

        // Android's launcher: starts the main activity, then types each argument into Code and taps Send.
        public static void Main(string[] args)
        {
            Activity activity = new MagicLightingRemote.Droid.MainActivity();
            activity.OnCreate(null);
            var page = Xamarin.Forms.Application.Current.MainPage;
            foreach (var code in args)
            {
                page.FindByName<Entry>("Code").Text = code;
                ((IButtonController)page.FindByName<Button>("Send")).SendClicked();
            }
        }
    }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Hardware
{
    public class ConsumerIrManager
    {
        public void Transmit(int carrierFrequency, int[] pattern) =>
            Console.WriteLine($"IR {carrierFrequency} Hz: {string.Join(" ", pattern)}");
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
