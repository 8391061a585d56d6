/*
 * Replays the whole example once per case and matches the screen of one zero-based step against a
 * regular expression, where .+ matches any text. Runs stay sequential because they share static
 * state.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Step 10 expects 200+10 power and 40+5 luck; the locked 20 is not added.
/// </summary>
public class Tests {
	// Each job as the example plays it.
	[Theory]
	[InlineData(2, "dialog off, top bar off, slots ,Bran,,,, .+, team info ,Bran,,,, main UI Bran")]
	[InlineData(3, "dialog on, top bar on, slots ,Bran,,,, list Bran in,Ayla out, 总战力 200, 总幸运 40, free slot True")]
	[InlineData(6, "items on/on/0.8,off/off/0.5,off/off/0.5, tip 根据.+, edit info on")]
	[InlineData(7, "title off, alternate on, preview 0.5, button False Disabled")]
	[InlineData(8, "title on, alternate off, preview 1, button True Normal")]
	[InlineData(10, "locked False,False,True, saved 1, Bran's power 210, luck 45")]
	public void ExampleStepShows(int step, string screen) => Assert.Matches(screen, Example.Run()[step]);
}
