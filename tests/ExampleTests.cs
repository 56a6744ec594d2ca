/*
 * Tests drive Example through its text interface, one frame per input line, and check the status
 * string it returns; MSTest builds a new instance per test, so each test starts from a fresh
 * scene.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class ExampleTests
{
	Example example = new();

	/// <summary>
	/// Plays the same line frames times and returns only the last frame's output; a count below 1
	/// still plays once.
	/// </summary>
	string Run(string line, int frames = 1)
	{
		for (int i = 1; i < frames; i++)
			example.Frame(line);
		return example.Frame(line);
	}

	[TestMethod]
	public void HeadsetViewIsOffAtStart() => Assert.EndsWith("VR head on False, label VR, touch on True", Run(""));

	[TestMethod]
	public void WalksAlongFacingAndTurns()
	{
		Run("Horizontal2=1", 45);
		Assert.StartsWith("player <0.1, 0, 0.1> facing <1, 0, 0>", Run("Vertical=1 Horizontal=-1"));
	}

	[TestMethod]
	public void LooksAboutOwnXAndWorldY()
	{
		// State carries over between these calls, so each assertion starts from the view the
		// previous one left.
		Assert.Contains("camera <0, 0.71, 0.71>", Run("Vertical2=1", 30));
		Assert.Contains("camera <-0.71, 0.71, 0>", Run("LeftArrow", 90));
		Assert.Contains("camera <-1, 0, 0>", Run("DownArrow", 45));
		Assert.Contains("camera <-0.71, 0.71, 0>", Run("UpArrow", 45));
		Assert.Contains("camera <0, 0.71, 0.71>", Run("RightArrow", 90));
	}

	[TestMethod]
	public void ButtonSwitchesVrAndTouch()
	{
		// A second click reverses the first, restoring the start state.
		Assert.EndsWith("VR head on True, label Touch, touch on False", Run("click"));
		Assert.EndsWith("VR head on False, label VR, touch on True", Run("click"));
	}
}
