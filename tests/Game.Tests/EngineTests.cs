using Xunit;

// First-commit code that needs only the engine stand-in.
public class SidCreatMgrTests
{
    [Fact]
    public void SidsStartAt101AndTheTwoSequencesAreApart()
    {
        var mgr = new SidCreatMgr();
        Assert.Equal(101, mgr.GetSid());
        Assert.Equal(102, mgr.GetSid());
        Assert.Equal(101, mgr.GetDungeonSid());
        Assert.Equal(103, mgr.GetSid());
    }
}
