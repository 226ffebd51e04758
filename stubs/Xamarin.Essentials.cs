// Stand-in for Xamarin.Essentials: there is no vibrator here, so it prints what the phone would do.
using System;

namespace Xamarin.Essentials
{
    public static class Vibration
    {
        public static void Vibrate(double duration) => Console.WriteLine($"vibrate {duration} ms");
    }
}
