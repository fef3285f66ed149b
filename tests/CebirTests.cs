/*
 * Checks that Cebir.Topla returns the sum of two integers.
 */
using MatematikLib;
using Xunit;

public class CebirTests
{
    [Fact]
    public void ToplaAddsTwoInts()
    {
        Assert.Equal(9, new Cebir().Topla(4, 5));
    }
}
