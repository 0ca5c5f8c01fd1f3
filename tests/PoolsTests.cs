/*
 * Checks that MyListPool and MyStrBuilder hand back the recycled instance. Even text appended
 * after Recycle is gone on the next Get, so the builder is cleared when it is handed out.
 */
using Xunit;

public class PoolsTests
{
    [Fact]
    public void ListsAndStringBuildersComeBackEmpty()
    {
        var list = MyListPool<int>.Get();
        list.Add(1);
        MyListPool<int>.Recycle(list);
        var again = MyListPool<int>.Get();
        Assert.Same(list, again);
        Assert.Empty(again);

        var sb = MyStrBuilder.Get();
        sb.Append("abc");
        MyStrBuilder.Recycle(sb);
        sb.Append("after recycle");
        var sbAgain = MyStrBuilder.Get();
        Assert.Same(sb, sbAgain);
        Assert.Equal(0, sbAgain.Length);
    }
}
