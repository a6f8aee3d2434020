/*
 * Walks the start menu and the stage select. It checks which scene each mode opens, the mode
 * labels per language, the saved counters per stage, and the paging of stage cards with its arrows
 * and refusals.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void ModeSelectOpensMissionInfinityAndTitle()
	{
		Game.Start("English");
		Run("tap Start", "wait 0.5", "tap Mission", "wait 0.5");
		Assert.Equal("Stage", Player.scene);

		Game.Start("English");
		Run("tap Start", "wait 0.5", "tap Infinity", "wait 0.5");
		// Infinity goes straight to a Game scene, stored in GameManager.select with mode 1;
		// Mission stages use mode 0.
		Assert.StartsWith("Game", Player.scene);
		Assert.Equal(Player.scene, GameManager.select);
		Assert.Equal(1, GameManager.mode);

		Game.Start("English");
		Run("tap Start", "wait 0.5");
		TitleBak.down = TitleBak.cat = TitleBak.comp = true;
		Run("back", "wait 0.5");
		Assert.Equal("Title", Player.scene);
		Assert.False(TitleBak.down || TitleBak.cat || TitleBak.comp);
	}

	[Theory]
	[InlineData("English", "Mode Select", "Mission", "Pick a stage and take it on")]
	[InlineData("Japanese", "Mode Select", "Mission", "各ステージを選択して挑戦するモードです")]
	[InlineData("Russian", "выбор режима", "режим Миссия", "Pick a stage and take it on")]
	[InlineData("Chinese", "模式选择", "任务模式", "这就是模式通过选择每一个阶段来挑战")]
	[InlineData("Korean", "모드 선택", "미션 모드", "각 스테이지를 선택하고 도전하는 모드입니다")]
	public void ModeLabelsFollowTheLanguage(string language, string title, string mission, string message)
	{
		Game.Start(language);
		Run("tap Start", "wait 0.5");
		Assert.Equal(title, Find<Text>("Title").text);
		Assert.Equal(mission, Find<Text>("MissionText").text);
		Assert.Equal(message, Find<Text>("msgText1").text);
	}

	[Fact]
	public void StageSelectShowsCountersSlidesPagesAndOpensAStage()
	{
		PlayerPrefs.SetInt("Game11_get", 7);
		PlayerPrefs.SetInt("Game12_input", 1500);
		PlayerPrefs.SetInt("Game13_short", 42);
		Game.Start("English");
		Run("tap Start", "wait 0.5", "tap Mission", "wait 0.5");
		Assert.Equal("007", Find<Text>("get11").text);
		// An unset count shows 000, 1500 is capped at 999, and the unset best for stage 11 shows
		// 999.
		Assert.Equal("000", Find<Text>("get12").text);
		Assert.Equal("999", Find<Text>("input12").text);
		Assert.Equal("042", Find<Text>("short13").text);
		Assert.Equal("999", Find<Text>("short11").text);
		Assert.Equal(-10, At("LeftArrow").x);

		Run("tap Right", "wait 0.1");
		// Read 0.1 s in, Page2 lies between its start and 0, so pages slide rather than jump.
		Assert.InRange(At("Page2").x, 0.5f, 13.5f);
		Run("wait 0.5");
		Assert.Equal(0, StageS.pageset);
		// Pages sit 14 apart, and pageset 0 puts Page2 at 0.
		Assert.Equal(new[] { -14f, 0, 14, 28, 42 }, new[] { At("Page1").x, At("Page2").x, At("Page3").x, At("Page4").x, At("Page5").x });
		Assert.Equal(-6, At("LeftArrow").x);

		Run("tap Left", "wait 0.6");
		Assert.Equal(1, StageS.pageset);
		Assert.Equal(0, At("Page1").x);

		Run("tap Game21", "wait 0.5");
		Assert.Equal("Game21", Player.scene);
		Assert.Equal("Game21", GameManager.select);
		Assert.Equal(0, GameManager.mode);
	}

	[Fact]
	public void PageStepIsRefusedAtEachEndAndWhileSliding()
	{
		Game.Start("English");
		Run("tap Start", "wait 0.5", "tap Mission", "wait 0.5", "tap Left");
		Assert.Equal(1, StageS.pageset);
		Assert.Equal(1, Count("PlayOneShot cursor1"));

		Run("tap Right", "tap Right", "wait 0.6");
		Assert.Equal(0, StageS.pageset);
		Run("tap Right", "wait 0.6", "tap Right", "wait 0.6", "tap Right", "wait 0.6");
		// Each step right takes pageset down by one, from 1 to -3, and stops there. Page1 then
		// sits at -4 × 14 = -56.
		Assert.Equal(-3, StageS.pageset);
		Assert.Equal(-10, At("RightArrow").x);
		Run("tap Right", "wait 0.6");
		Assert.Equal(-3, StageS.pageset);
		Assert.Equal(-56, At("Page1").x);
		// Refused taps still play cursor1: 1 + 2 + 3 + 1 = 7 for seven taps.
		Assert.Equal(7, Count("PlayOneShot cursor1"));

		Run("back", "wait 0.5");
		Assert.Equal("Start", Player.scene);
	}
}
