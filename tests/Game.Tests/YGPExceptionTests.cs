/*
 * Checks that code 107 supplies its message only when the given one is empty, and that code 300
 * keeps an empty message unchanged.
 */
using Xunit;
using Yahoo.GamePlatform;

public class YGPExceptionTests
{
    [Fact]
    public void KnownCodeFillsOnlyAnEmptyMessage()
    {
        Assert.Equal("Purchase failed", new YGPException(107, "").Message);
        Assert.Equal("from platform", new YGPException(107, "from platform").Message);
    }

    [Fact]
    public void Code300KeepsItsEmptyMessage()
    {
        Assert.Equal(300, new YGPException(300, "").Code);
        Assert.Equal("", new YGPException(300, "").Message);
    }
}
