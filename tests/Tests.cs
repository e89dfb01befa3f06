/*
 * Runs Program.Main with the console redirected into a string, then checks the printed trace of
 * scene loads, panel flags, cube angle and tip animation.
 */
using System;
using System.IO;
using Xunit;

public class Tests {

	static string Run (params string[] args) {
		StringWriter output = new();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void EachJobRunsFromTheExample () {
		string run = Run("PlayBtn", "MoreBtn", "Mission2", "Mission5", "BackBtn", "MusicBtn", "First", "Second");
		// Scale 0 after the first frame and scale 1 with y 2.5 at the end show that the tip tweens
		// finish within the 1.5 seconds of play.
		Assert.StartsWith("Fail panel Vector2 { x = 800, y = 1422.2222 }\nLoadScene Missions\nShowMoreGamesAds\nLoadScene Desert\n"
			+ "LoadScene Main\nMusic muted True, no shown True\nCube at 0.5°, tip 'Second' shown True, scale 0, y 0\n", run);
		Assert.EndsWith("Cube at 7.5°, tip 'Second' shown False, scale 1, y 2.5\n", run);
		// The second run reuses the static scene table, and the test expects a second MusicBtn
		// click to turn mute back off.
		Assert.Contains("Music muted False, no shown False", Run("MusicBtn", "MusicBtn"));
	}
}
