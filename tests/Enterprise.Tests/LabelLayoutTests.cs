using System.Drawing;
using Xunit;

public class LabelLayoutTests
{
    // The label text is laid out in a grid chosen by its length; 49 characters still fit 8 per line,
    // 50 move on to 9 per line, and past 90 the font is no longer bold.
    [Fact]
    public void TextLayoutBandsFollowTheLength()
    {
        var formatter = new DateFormatter();
        int perLine, lines;
        Font font;
        formatter.GetTextLayout(49, out perLine, out lines, out font);
        Assert.Equal(8, perLine);
        Assert.Equal(8, lines);
        formatter.GetTextLayout(50, out perLine, out lines, out font);
        Assert.Equal(9, perLine);
        formatter.GetTextLayout(91, out perLine, out lines, out font);
        Assert.Equal(11, lines);
        Assert.False(font.Bold);
    }
}
