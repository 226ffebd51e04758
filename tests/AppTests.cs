using System;
using System.IO;
using Android.App;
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
    }
}
