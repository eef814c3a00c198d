using System;
using System.Diagnostics;

public class DT_TimerSW
{
    /// <summary>
    /// Wraps a Stopwatch so callers can ask whether it is running and read the elapsed time in ms,
    /// as a TimeSpan or as text.
    /// </summary>
    Stopwatch dtStopwatch = new System.Diagnostics.Stopwatch();
    bool isRunning;

    public DT_TimerSW()
    {
        this.isRunning = false;
    }

    public bool TimerisActive()
    {
        return this.isRunning;
    }

    //* \brief starts a timer
    public void Start()
    {
        this.isRunning = true;
        this.dtStopwatch.Start();
    }
    //* \brief stops the timer
    public void Stop()
    {
        // isRunning is tracked next to the Stopwatch, so Reset leaves it as it is; a running timer
        // reset to 0 keeps counting.
        this.isRunning = false;
        this.dtStopwatch.Stop();
    }
    //* \brief resets the timer to 0
    public void Reset()
    {
        this.dtStopwatch.Reset();
        if (this.isRunning) this.dtStopwatch.Start();
    }
    //* \brief returns the current timer value
    public double TimeGetDifferenceMS()
    {
        return this.dtStopwatch.Elapsed.TotalMilliseconds;
    }
    public TimeSpan TimeGetDifferenceTimeSpan()
    {
        return this.dtStopwatch.Elapsed;
    }
    //* \brief returns the current timer value as a hour:minute:second string value
    public string TimeGetDifferenceAsString()
    {
        // get the elapsed time as a TimeSpan value
        TimeSpan ts = this.dtStopwatch.Elapsed;

        // Hours only holds 0 to 23, so the days part is dropped: 26h 5m 3s elapsed shows as
        // "02:05:03".
        string diff_time = String.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
        return diff_time;
    }
}
