/*
 * Checks menu buttons through the host's output lines and state: sharing a 1080×1920 screenshot,
 * recording on and off through Everyplay, Escape quitting, and camera size on a taller screen.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void ScreenshotIsHandedToTheShareSheet()
	{
		Game.Menu();
		Game.Play("press ScreenshotButton.ScreenshotButtonPress");
		Assert.Contains(Engine.Output, l => l.StartsWith("Share: ") && l.EndsWith("[image 1080x1920]"));
	}

	[Fact]
	public void RecordingStartsAndStopsThroughTheRecorder()
	{
		Game.Menu();
		Game.Play("press RecordingController.RecordButtonPress", "wait 1.1");
		Assert.True(Everyplay.IsRecording());
		Assert.False(Game.Find("recordButton").activeInHierarchy);

		Game.Play("press RecordingController.StopRecordButtonPress", "wait 0.6");
		Assert.False(Everyplay.IsRecording());
		Assert.Contains("Recording: sharing view shown", Engine.Output);
		Assert.True(Game.Find("recordButton").activeInHierarchy);
	}

	[Fact]
	public void EscapeQuits()
	{
		Game.Menu();
		Assert.False(Host.Run("key escape"));
		Assert.Contains("Application.Quit", Engine.Output);
	}

	[Fact]
	public void CamerasFitTheScreen()
	{
		Game.Install("TutorialSeenAlready\t1");
		// Set after Install, which resets statics, and before Scene1 loads at about 6 s, so the
		// camera size is computed from 2400.
		Screen.height = 2400;
		Game.Play("wait 9");
		Assert.Equal(7.5f, Game.Get<CameraScript>().mainCamera.orthographicSize);
	}
}
