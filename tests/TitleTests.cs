/*
 * Starts the title scene and checks its timed crane demo, the labels per language, the fade around
 * scene loads, and the quit request from Exit and the back key. It also checks that a rebuilt
 * title keeps one of each manager.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TitleTests : GameTest
{
	[Fact]
	public void TitleCraneCatchesThePrizeAndLiftsIt()
	{
		Game.Start("English");
		Run("wait 3.2");
		Assert.Equal("AudioSource.Play AcidJazz_08 volume 0.6 loop True", Last("AudioSource.Play "));
		Assert.Equal("Banner test-banner hidden", Last("Banner"));
		// At 3.2 s the crane is low with down set. cat follows within 0.6 s, and comp follows once
		// the crane has risen back to about 0.
		Assert.True(At("Crane").y < -18);
		Assert.True(TitleBak.down);
		Assert.False(TitleBak.cat);

		Run("wait 0.6");
		Assert.True(TitleBak.cat);
		Assert.True(Game.Find("TopArm1").transform.localEulerAngles.y < 20);

		Run("wait 3.2");
		Assert.True(TitleBak.comp);
		Assert.InRange(At("Crane").y, 0, 0.11f);
		Assert.InRange(At("TopItem").y, -2, -1.5f);
		Assert.Equal("Crane Game", Find<Text>("Title").text);
	}

	[Theory]
	[InlineData("Russian", "Кран игра", "начало", "коллекция")]
	[InlineData("Chinese", "夹娃娃机", "开始", "收藏")]
	[InlineData("Korean", "인형 뽑기", "시작", "수집")]
	[InlineData("Japanese", "Crane Game", "Start", "Collection")]
	public void TitleLabelsFollowTheLanguage(string language, string title, string start, string collection)
	{
		Game.Start(language);
		Run("wait 0.1");
		Assert.Equal(title, Find<Text>("Title").text);
		Assert.Equal(start, Find<Text>("Starttxt").text);
		Assert.Equal(collection, Find<Text>("Collectiontxt").text);
	}

	[Fact]
	public void TitleButtonsLoadTheirScenesBehindAFade()
	{
		Game.Start("English");
		// At 0.35 s the scene is still Title under a dark fade. By 0.42 s Start has loaded and is
		// still dark, and 0.45 s later the fade is clear.
		Run("tap Start", "wait 0.35");
		Assert.Equal("Title", Player.scene);
		Assert.True(Find<FadeManager>("FadeManager").fadeImage.color.a > 0.8f);
		Assert.Equal("AudioSource.PlayOneShot Button volume 0.6", Last("AudioSource.PlayOneShot"));
		Run("wait 0.07");
		Assert.Equal("Start", Player.scene);
		Assert.True(Find<FadeManager>("FadeManager").fadeImage.color.a > 0.8f);
		Run("wait 0.45");
		Assert.Equal(0, Find<FadeManager>("FadeManager").fadeImage.color.a);

		foreach (string scene in new[] { "Collection", "Help" })
		{
			Game.Start("English");
			Run("tap " + scene, "wait 0.5");
			Assert.Equal(scene, Player.scene);
		}
	}

	[Fact]
	public void ExitAsksToQuitOnceAndTheBackKeyOnItsFirstFrame()
	{
		Game.Start("English");
		// The second Exit tap asks for nothing more.
		Run("wait 0.1", "tap Exit", "tap Exit");
		Assert.Equal(1, Count("Application.Quit requested"));

		// The log still holds Exit's request; both back-key blocks ask on the first frame, neither again.
		Game.Start("English");
		Run("wait 0.1", "back", "back");
		Assert.Equal(3, Count("Application.Quit requested"));
	}

	[Fact]
	public void ManagersStayOneOfEachWhenTitleIsBuiltAgain()
	{
		Game.Start("English");
		Run("tap Collection", "wait 0.5", "tap Back", "wait 0.5");
		Assert.Equal("Title", Player.scene);
		// Going back builds the title again, yet each manager exists once and FadeManager.Instance
		// is that object.
		foreach (string manager in new[] { "AudioManager", "FadeManager", "AdMobManager" })
			Assert.Single(Player.Objects, o => o.name == manager);
		Assert.Same(Find<FadeManager>("FadeManager"), FadeManager.Instance);
	}
}
