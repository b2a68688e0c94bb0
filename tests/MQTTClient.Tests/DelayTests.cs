/*
 * Checks that Delay.Start blocks for at least the requested time, and that Delay.Stop from another
 * thread cuts a long wait short.
 */
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace MQTTClient.Tests
{
    /// <summary>
    /// bDelay is static and Stop leaves it false: these tests stay in one class
    /// </summary>
    public class DelayTests
    {
        [Fact]
        public void Start_WaitsAtLeastTheGivenMilliseconds()
        {
            Stopwatch watch = Stopwatch.StartNew();

            Delay.Start(300);

            Assert.True(watch.ElapsedMilliseconds >= 300, "waited " + watch.ElapsedMilliseconds + " ms");
        }

        [Fact]
        public void Stop_FromAnotherThread_EndsRunningWait()
        {
            Stopwatch watch = Stopwatch.StartNew();
            new Thread(() => { Thread.Sleep(200); Delay.Stop(); }).Start();
            try
            {
                Delay.Start(60000);
            }
            finally
            {
                // Runs even if Start throws, so the other test starts with the flag true again.
                Delay.bDelay = true;
            }

            // The wait lasts at least the 200 ms sleep before Stop, and far less than the 60000 ms
            // requested.
            Assert.InRange(watch.ElapsedMilliseconds, 200, 10000);
        }
    }
}
