/*
 * Checks three things about the loading data types. LoadingUIData clamps progress into 0..1, and
 * its copy constructor copies tips and progress but leaves defaults for a null source. MaxLastTime
 * on both loading types starts at 10 and is clamped to 1..20.
 */
using Xunit;

public class LoadingDataTests
{
    [Fact]
    public void ProgressIsClampedAndNullSourceCopiesNothing()
    {
        Assert.Equal(1f, new LoadingUIData("a", 1.5f).ProgressValue);
        Assert.Equal(0f, new LoadingUIData("a", -0.2f).ProgressValue);
        var copy = new LoadingUIData(new LoadingUIData("tips", 0.4f));
        Assert.Equal("tips", copy.TipsInfo);
        Assert.Equal(0.4f, copy.ProgressValue);
        var empty = new LoadingUIData(null);
        Assert.Null(empty.TipsInfo);
        Assert.Equal(0f, empty.ProgressValue);
    }

    [Fact]
    public void MaxLastTimeIsClampedToOneToTwentyWithTenByDefault()
    {
        var loading = new LoadingDataUIData();
        var match = new MatchLoadingUIData();
        Assert.Equal(10, loading.MaxLastTime);
        Assert.Equal(10, match.MaxLastTime);
        // 0 and 30 lie outside the range at each end, so they read back as 1 and 20.
        loading.MaxLastTime = 0; match.MaxLastTime = 0;
        Assert.Equal(1, loading.MaxLastTime);
        Assert.Equal(1, match.MaxLastTime);
        loading.MaxLastTime = 30; match.MaxLastTime = 30;
        Assert.Equal(20, loading.MaxLastTime);
        Assert.Equal(20, match.MaxLastTime);
    }
}
