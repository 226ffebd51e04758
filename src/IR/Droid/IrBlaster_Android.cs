using System;
using System.Linq;

[assembly: Xamarin.Forms.Dependency(typeof(IR.Droid.IrBlaster_Android))]

namespace IR.Droid
{
    class IrBlaster_Android : IIrBlaster
    {
        /// <summary>
        /// Sends a raw Pronto code: 0000, the carrier word, the pair counts of the once and repeat
        /// sequences, then their durations, all in carrier periods of word x 0.241246 us.
        /// </summary>
        public void Blast(string ProntoCodes)
        {
            var words = ProntoCodes.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(w => Convert.ToInt32(w, 16)).ToArray();
            double period = words[1] * 0.241246;
            var durations = words.Skip(4).Take(2 * (words[2] + words[3])).Select(n => (int)Math.Round(n * period));
            Transmit((int)Math.Round(1000000 / period), durations.ToArray());
        }

        public void Transmit(int carrierFrequency, int[] pattern)
        {
            // Does nothing when MainActivity.mCIR is null, so a send then fails silently.
            MagicLightingRemote.Droid.MainActivity.mCIR?.Transmit(carrierFrequency, pattern);
        }
    }
}
