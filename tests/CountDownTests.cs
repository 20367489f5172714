using Xunit;

public class CountDownTests
{
    [Fact]
    public void FiresOnStopOnceWhenRunDown()
    {
        var timer = new CountDown(1f);
        var stops = 0;
        timer.OnStop += () => stops++;
        timer.Start();
        for (var i = 0; i < 30; i++)
        {
            timer.Tick(0.1f);
        }
        Assert.Equal(1, stops);
    }

    [Fact]
    public void DoesNotRunWhilePausedAndStartsAgainFromTheFullTime()
    {
        var timer = new CountDown(1f);
        var stops = 0;
        timer.OnStop += () => stops++;
        timer.Start();
        timer.Tick(0.6f);
        timer.Pause();
        timer.Tick(1f);
        timer.Tick(1f);
        Assert.Equal(0, stops);
        Assert.Equal(0.4f, timer.Progress, 0.001f);
        timer.Start();
        Assert.Equal(1f, timer.Progress);
    }
}
