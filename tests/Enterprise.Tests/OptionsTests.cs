using Xunit;

/// <summary>
/// The options text that Program.Main decrypts is parsed by ConfigLoader into ConfigLoader.Options,
/// the fields its callers read. Keys and the true-text are hidden strings, so the text is written
/// with the ids' own digits, as ResourceStrings returns them.
/// </summary>
[Collection("ConfigLoader.Options")]
public class OptionsTests
{
    static readonly string Sep = ResourceStrings.Lookup(507383798);
    static readonly string True = ResourceStrings.Lookup(507014028);
    static string Line(int key, string value) { return ResourceStrings.Lookup(key) + ":" + value; }

    // The machine list that Program.Main checks is the last list line; ints and bools take the first
    // well-formed line, a bool is on only for the exact true-text, and a line with two colons is skipped.
    [Fact]
    public void ParsedTextGivesTheOptionsCallersRead()
    {
        string text = string.Join(Sep, new[] {
            Line(507451647, "OLD-1,OLD-2"),
            Line(507451647, "HDD-7,HDD-9"),
            Line(507447199, True),          // trial limit (ShowLogo)
            Line(507446365, "true"),        // categories apart from groups (ShowQrCode): not the true-text
            Line(507446743, "1:2"),         // branch count (Orientation): two colons, skipped
            Line(507446743, "3"),
            Line(507446743, "5"),
        });
        new ConfigLoader(text);
        Assert.Equal(new[] { "HDD-7", "HDD-9" }, ConfigLoader.Options.AllowedMachineIds);
        Assert.True(ConfigLoader.Options.ShowLogo);
        Assert.False(ConfigLoader.Options.ShowQrCode);
        Assert.Equal(3, ConfigLoader.Options.Orientation);
        Assert.Equal(0, ConfigLoader.Options.MarginTop);
    }

    // Without text the built-in defaults apply and no machine list exists; an empty text gives an
    // empty list, so every machine is refused.
    [Fact]
    public void DefaultsHaveNoMachineList()
    {
        new ConfigLoader();
        Assert.Null(ConfigLoader.Options.AllowedMachineIds);
        Assert.Equal(7, ConfigLoader.Options.Orientation);
        Assert.Equal(10, ConfigLoader.Options.MarginTop);
        new ConfigLoader(string.Empty);
        Assert.Empty(ConfigLoader.Options.AllowedMachineIds);
    }
}
