/*
 * Runs a fresh install through the tutorial, polling once a second for up to sixty seconds and
 * recording each new instruction text in order. It stops when "Collect" appears, then restarts the
 * tutorial and checks that it begins again and that the seen flag is stored.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TutorialTests
{
	static string Instruction() { return Game.Find("instructionalText1").GetComponent<Text>().text; }

	[Fact]
	public void StagesRunInOrderThenRestartReloadsTheTutorial()
	{
		Game.Install();
		Game.Play("wait 7");
		Assert.Equal("How to play", Instruction());
		string seen = "";
		for (int i = 0; i < 60 && !seen.EndsWith("Collect"); i++)
		{
			Game.Play("wait 1");
			// A text is appended only when it differs from the last recorded one, so each stage
			// appears once however long it stays.
			if (!seen.EndsWith(Instruction())) seen += "/" + Instruction();
		}
		Assert.Equal("/How to play/Swipe to move/Tap to throw/Hit jumps/Collect", seen);
		Game.Play("wait 10");
		Assert.Equal(new Vector3(1.2f, 1.2f, 1.2f), Game.Find("tutorialEndButton").transform.localScale);

		Game.Play("press TutorialRestartButton.TutorialRestartButtonPress", "wait 1.1");
		Assert.Equal("How to play", Instruction());
		Assert.Equal(1, PlayerPrefs.GetInt("TutorialSeenAlready", 0));
	}
}
