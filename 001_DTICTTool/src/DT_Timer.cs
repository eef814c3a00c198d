/*
 * Measures elapsed wall-clock time in milliseconds. After TimerStart, the start point stays fixed
 * for the since-start readings. Each TimeGetDifference call returns the time since the previous
 * call, or since start, and moves that reference forward. delay_ms blocks the calling thread.
 */
using System;
using System.Diagnostics;
using System.Threading;

public class DT_Timer {
    private  DateTime timeStart;
    /// <summary>
    /// Reference point for lap readings; each difference call moves it to now.
    /// </summary>
    private  DateTime timeDifference;
    private bool isRunning;


    public DT_Timer()						// public Constructor: Resets/Creates Timer
    {
        this.isRunning = false;
    }


    public void TimerStart()
    {
        this.isRunning = true;
        this.timeStart = DateTime.Now;
        this.timeDifference = this.timeStart;
    }

    

    /// <summary>
    /// Call TimerStart first: until then both references are the default DateTime, so the result
    /// would be enormous.
    /// </summary>
    public long TimeGetDifference()   // timediff since last get call
    {
        TimeSpan spanTicks = DateTime.Now - this.timeDifference;
        this.timeDifference = DateTime.Now;
        return (long)spanTicks.TotalMilliseconds;
    }

    public TimeSpan TimeGetDifferenceTimeSpan()   // timediff since last get call
    {
        TimeSpan spanTicks = DateTime.Now - this.timeDifference;
        this.timeDifference = DateTime.Now;
        return spanTicks;
    }

    public string TimeGetDifferenceSinceStartAsString()
    {
        string spanString;
        TimeSpan spanTicks = DateTime.Now - this.timeStart;
        // Shows only the hours, minutes and seconds parts, so whole days drop out: 25 hours reads
        // 01:00:00.
        spanString = string.Format("{0:D2}:{1:D2}:{2:D2}", spanTicks.Hours, spanTicks.Minutes, spanTicks.Seconds);
        return spanString;
    }
    

    public long TimeGetDifferenceSinceStart()
    {
        TimeSpan spanTicks = DateTime.Now - this.timeStart;
        return (long)spanTicks.TotalMilliseconds;
    }



    public bool isActive()		// public Method: return state of system timer
    {
        return this.isRunning;
    }


    public static void delay_ms(int time_wait)
    {
        Stopwatch StopWatch = new Stopwatch();
        StopWatch.Start();

        // Polls in 5 ms sleeps, so the delay can run a few milliseconds past time_wait. A value of
        // zero or less returns at once.
        while (StopWatch.ElapsedMilliseconds < time_wait)
        {
            System.Threading.Thread.Sleep(5);
        }
        StopWatch.Stop();
    }


}
