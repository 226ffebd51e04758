/*
 * Builds an infrared pattern from a tapped bit string and sends it. OnTapCommand writes the
 * parameter's first five bits and their inverses into the shared SwitchOnCode array. It then
 * transmits that array through the IIrBlaster from DependencyService and vibrates. Edits to the
 * array persist between taps.
 */
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MagicLightingRemote
{
    internal class MainViewModel
    {
        public ICommand _TapCommand;

        /// <summary>
        /// Each tap overwrites indices 34–43 and 50–59; all other entries keep these values.
        /// </summary>
        int[] SwitchOnCode = new int[] { 9000, 4500, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 1650, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 560, 1650 };


        public MainViewModel()
        {
            _TapCommand = new Command(OnTapCommand);
        }

        public ICommand TapCommand { get { return _TapCommand; } }

        public async void OnTapCommand(object parameter)
        {
            string code = parameter.ToString();
            // An empty parameter ends the tap with no transmit or vibration.
            if (code == "") return;
            string inverseCode = Inverse(code);


            int idx = 0;
            // Needs at least five characters: '0' writes 560,560 and any other character writes
            // 560,1650, so "10100" sets indices 34–37 to 560,1650,560,560.
            for (int i = 34; i < 34 + 10; i+=2)
            {
                if (code[idx] == '0')
                {
                    SwitchOnCode[i] = 560;
                    SwitchOnCode[i + 1] = 560;
                }
                else
                {
                    SwitchOnCode[i] = 560;
                    SwitchOnCode[i + 1] = 1650;
                }
                idx++;
            }
            idx = 0;
            // Starts at 50, leaving 44–49 untouched; the inverse of "10100" is "01011".
            for (int i = 34 + 10 + 6; i < 34 + 10 + 6 + 10; i += 2)
            {
                if (inverseCode[idx] == '0')
                {
                    SwitchOnCode[i] = 560;
                    SwitchOnCode[i + 1] = 560;
                }
                else
                {
                    SwitchOnCode[i] = 560;
                    SwitchOnCode[i + 1] = 1650;
                }
                idx++;
            }


            DependencyService.Get<IR.IIrBlaster>().Transmit(38000, SwitchOnCode);
            Vibration.Vibrate(50);
        }

        private string Inverse(string s)
        {
            string ret = "";
            for (int i = 0; i < s.Length; i++)
            {
                // Any character other than '0' maps to '0'.
                if (s[i] == '0') ret += "1";
                else ret += "0";
            }
            return ret;
        }
    }
}
