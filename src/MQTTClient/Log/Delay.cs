/*
 * Busy-waits for a given number of milliseconds while pumping the Windows Forms message queue. A
 * shared static flag lets Stop end any running wait early. Once Stop runs, every later Start
 * returns at once until bDelay is set true again.
 */
using System;

namespace MQTTClient
{
    /// <summary>
    /// 延时等待
    /// </summary>
    public class Delay
    {
        //标记是否可以继续延时,用于强制结束延时
        public static bool bDelay = true;

        /// <summary>
        /// 延时等待函数
        /// </summary>
        /// <param name="tms">延时的毫秒数</param>
        public static void Start(int tms)
        {
            try
            {

                long NowTicks1 = DateTime.Now.Ticks;
                while (bDelay)
                {
                    long NowTicks2 = DateTime.Now.Ticks;
                    TimeSpan ts = new TimeSpan(NowTicks2 - NowTicks1);

                    // The wait ends when the elapsed time is strictly greater than tms, so tms 500
                    // stops once more than 500 ms have passed.
                    if (ts.TotalMilliseconds > tms)
                        break;
                    // Pumping messages keeps the window responsive and lets a UI handler call Stop
                    // during the wait.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { }
        }

        // 停止延时函数
        public static void Stop()
        {
            bDelay = false;
        }
    }
}
