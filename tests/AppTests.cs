using System;
using System.IO;
using Android.App;
using Xamarin.Forms;
using Xunit;

namespace MagicLightingRemote.Tests
{
    // One class: the tests read the console that the phone's stand-ins print to.
    public class AppTests
    {
        static string[] Output(Action run)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            run();
            return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void SendTransmitsCodeAndInverseThenVibrates()
        {
            var lines = Output(() => Activity.Main(new[] { "10100" }));
            Assert.StartsWith("IR 38000 Hz: ", lines[0]);
            var pattern = lines[0].Split(": ")[1].Split(' ');
            // Pairs 34 to 43 hold 10100, pairs 50 to 59 its inverse 01011.
            Assert.Equal("560 1650 560 560 560 1650 560 560 560 560", string.Join(" ", pattern[34..44]));
            Assert.Equal("560 560 560 1650 560 560 560 1650 560 1650", string.Join(" ", pattern[50..60]));
            Assert.Equal(new[] { "vibrate 50 ms" }, lines[1..]);
        }

        [Fact]
        public void EmptyCodeSendsNothing()
        {
            Assert.Empty(Output(() => Activity.Main(new[] { "" })));
        }

        [Fact]
        public void BlastSendsProntoCode()
        {
            // A period is 0x6D x 0.241246 = 26.2958 us, so 1000000 / 26.2958 = 38029 Hz, and
            // 0x157, 0xAB, 0x15, 0x40 = 343, 171, 21, 64 periods = 9019, 4497, 552, 1683 us.
            var lines = Output(() =>
            {
                Activity.Main(new string[0]);
                DependencyService.Get<IR.IIrBlaster>().Blast("0000 006D 0002 0000 0157 00AB 0015 0040");
            });
            Assert.Equal(new[] { "IR 38029 Hz: 9019 4497 552 1683" }, lines);
        }
    }
}
