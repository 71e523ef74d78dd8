using Xunit;

public class SkeletonTests
{
    [Fact]
    public void ProtoEnumsKeepTheirWireValues()
    {
        Assert.Equal(2, (int)Protos.Difficulty.HARDDIFFICULTY);
    }
}
