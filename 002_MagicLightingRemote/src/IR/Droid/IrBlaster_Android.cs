using System;
using IR.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(IR.Droid.IrBlaster_Android))]

namespace IR.Droid
{
    class IrBlaster_Android : IIrBlaster
    {
        /// <summary>
        /// Pronto-style codes are not supported, so this always throws.
        /// </summary>
        public void Blast(string ProntoCodes)
        {
            throw new NotImplementedException();
        }

        public void Transmit(int carrierFrequency, int[] pattern)
        {
            // Does nothing when MainActivity.mCIR is null, so a send then fails silently.
            MagicLightingRemote.Droid.MainActivity.mCIR?.Transmit(carrierFrequency, pattern);
        }
    }
}
