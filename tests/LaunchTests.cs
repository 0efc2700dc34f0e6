/*
 * Times the launch. A fresh install is in PreScene1 at 4 s and in the Tutorial by 7 s, whose end
 * button reaches Scene1 and stores TutorialSeenAlready as 1. With that pref already set, Scene1 is
 * loaded by 6 s, but its menu buttons show only by 9 s.
 */
using UnityEngine;
using Xunit;

public class LaunchTests
{
	[Fact]
	public void FirstRunOpensTheTutorialAndALaterOneScene1()
	{
		Game.Install();
		Game.Play("wait 4");
		Assert.Equal("PreScene1", Engine.SceneName);
		Game.Play("wait 3");
		Assert.Equal("Tutorial", Engine.SceneName);

		Game.Play("press TutorialEndButton.TutorialEndButtonPress", "wait 2");
		Assert.Equal("Scene1", Engine.SceneName);
		Assert.Equal(1, PlayerPrefs.GetInt("TutorialSeenAlready", 0));
	}

	[Fact]
	public void TheMenuShowsAfterTheLogosEvent()
	{
		Game.Install("TutorialSeenAlready\t1");
		Game.Play("wait 6");
		Assert.Equal("Scene1", Engine.SceneName);
		Assert.False(Game.Find("startButton").activeSelf);

		Game.Play("wait 3");
		foreach (string shown in new[] { "startButton", "charSelectButton", "coinText", "scoreText" })
			Assert.True(Game.Find(shown).activeInHierarchy, shown);
		Assert.Equal("0", Game.Find("coinText").GetComponent<UnityEngine.UI.Text>().text);
	}
}
