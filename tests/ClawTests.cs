/*
 * Plays claw rounds on stage 11 by pressing buttons, waiting and faking contacts, then reads crane
 * and arm positions, ArmMoveD statics, saved PlayerPrefs and the log. One long timeline follows a
 * round: a press counts a play, then the arms turn, and the crane sinks, stops, rises, returns and
 * resets. Other tests cover catches in the chute, the best-count rule, endless mode, the game menu
 * and the padded play counter.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ClawTests : GameTest
{
	static float ArmAngle(string arm) { return Game.Find(arm).transform.localEulerAngles.y; }

	static string Sprite(string image) { return Find<Image>(image).sprite.name; }

	[Fact]
	public void ClawRoundMovesClosesDescendsReturnsAndOpens()
	{
		ToStage11();
		Assert.Equal("AudioSource.Play AcidJazz_12 volume 0.6 loop True", Last("AudioSource.Play "));
		Assert.Equal("Banner test-banner shown", Last("Banner"));
		Run("wait 0.5");
		Assert.Equal("Right2", Sprite("Right"));

		// Holding right for one second puts the crane at x -15.9, counts the first play and saves
		// it under Game11_input.
		Run("press Right", "wait 1", "release Right");
		Assert.Equal(-15.9f, At("Crane").x, 2);
		Assert.Equal(1, ArmMoveD.count);
		Assert.Equal(1, PlayerPrefs.GetInt("Game11_input"));
		Run("wait 0.55");
		// The two Flont sprite names, read 0.55 s apart, must differ, so that sprite changes while
		// the round runs.
		string flont = Sprite("Flont");
		Run("wait 0.55");
		Assert.Equal("001", Find<Text>("count1").text);
		Assert.Equal("Right1", Sprite("Right"));
		Assert.NotEqual(flont, Sprite("Flont"));

		Run("press Forward", "wait 0.5", "release Forward", "wait 0.6");
		Assert.Equal(-1.2f, At("Crane").z, 2);
		Assert.InRange(ArmAngle("Arm1"), 50, 55);
		// Arm2's 300 to 310 is a turn of -60 to -50 as localEulerAngles reports it.
		Assert.InRange(ArmAngle("Arm2"), 300, 310);
		Assert.True(At("Crane").y < 0);

		Run("wait 2.5");
		Assert.True(ArmMoveD.Armsetf);
		Assert.Equal(-1.5f, At("Crane").y, 1);
		// The crane is still at -1.5 a further 1.5 s later, so the descent ends there.
		Run("wait 1.5");
		Assert.Equal(-1.5f, At("Crane").y, 1);

		Run("wait 3.5");
		Assert.Equal(0, At("Crane").y, 1);
		// Back at the top, the crane has moved past x -16, further left than the first press left
		// it.
		Assert.True(At("Crane").x < -16);
		Assert.False(ArmMoveD.Bt1);
		Run("wait 0.5");
		Assert.True(ArmMoveD.ArmbackAf);
		Assert.InRange(ArmAngle("Arm1"), 50, 55);

		Run("wait 1.3");
		Assert.False(ArmMoveD.ArmbackAf);
		Assert.Equal(0, ArmAngle("Arm1"));
		Assert.Equal(0, ArmAngle("Arm2"));
		float x = At("Crane").x;
		Run("press Right", "wait 0.5");
		Assert.True(At("Crane").x > x);
		Assert.Equal(2, ArmMoveD.count);
	}

	[Fact]
	public void ClosedClawStopsOnAContact()
	{
		ToStage11();
		Run("press Right", "wait 0.5", "release Right", "press Forward", "wait 0.2");
		// A contact while Forward is held does not set Armsetf. Only the one after release does,
		// and it halts the crane above the -1.5 floor.
		Run("contact Arm1 Item001");
		Assert.False(ArmMoveD.Armsetf);
		Run("release Forward", "wait 0.6", "contact Arm1 Item001", "wait 0.5");
		Assert.True(ArmMoveD.Armsetf);
		Assert.InRange(At("Crane").y, -1.4f, -0.01f);
	}

	[Fact]
	public void PrizeInTheChuteIsCaughtShownAndCleared()
	{
		ToStage11();
		Run("press Right", "wait 0.2", "release Right", "contact Item001 Chute");
		Assert.Equal("AudioSource.PlayOneShot ata_a17 volume 0.6", Last("AudioSource.PlayOneShot"));
		Assert.Equal("Banner test-banner hidden", Last("Banner"));
		Assert.Equal(1, PlayerPrefs.GetInt("Item001"));
		// Game11_short holds 1 because the catch came in the round's first play.
		Assert.Equal(1, PlayerPrefs.GetInt("Game11_short"));
		Assert.Equal(1, PlayerPrefs.GetInt("Game11_get"));

		Run("wait 0.5");
		Assert.DoesNotContain(Player.Objects, o => o.name == "Item001");
		Assert.Contains(Player.Objects, o => o.name == "Display(Clone)");
		Assert.Equal(-0.5f, At("Down").y, 1);
		Assert.Equal(37.5f, At("DownX").x, 1);
		Assert.Equal(1, Find<Image>("Down").color.a);
		Assert.Equal(40, At("CameraRig").x);
		Assert.Equal(5, Game.Find("CameraRig").transform.eulerAngles.x, 3);
		Assert.Equal(2, Game.Find("CameraLift").transform.localPosition.y);
		Assert.Equal(1, Game.Find("New").transform.localPosition.y);

		Run("tap Next", "wait 0.1");
		Assert.False(ArmMoveD.getflg);
		Assert.DoesNotContain(Player.Objects, o => o.name == "Display(Clone)");
		Assert.Equal(-2.5f, At("CameraRig").x);
		Assert.Equal(0, Game.Find("CameraLift").transform.localPosition.y);
		Assert.Equal("Banner test-banner shown", Last("Banner"));
		Assert.Equal("Game11", Player.scene);
	}

	[Theory]
	[InlineData(0, 5, 5)]
	[InlineData(3, 5, 3)]
	[InlineData(9, 5, 5)]
	public void RecatchKeepsTheSmallerBestAndRaisesNoNewLabel(int best, int count, int stored)
	{
		PlayerPrefs.SetInt("Game11_short", best);
		PlayerPrefs.SetInt("Item002", 1);
		ToStage11();
		ArmMoveD.count = count;
		Run("contact Item002 Chute", "wait 0.1");
		Assert.Equal(stored, PlayerPrefs.GetInt("Game11_short"));
		Assert.False(ArmMoveD.newflg);
		Assert.Equal(0, Game.Find("New").transform.localPosition.y);
	}

	[Fact]
	public void EndlessCatchKeepsNoRecordAndNextLoadsARandomStage()
	{
		Game.Start("English");
		Run("tap Start", "wait 0.5", "tap Infinity", "wait 0.5", "contact Item003 Chute");
		Assert.Equal(1, PlayerPrefs.GetInt("Item003"));
		Assert.Equal(0, PlayerPrefs.GetInt(Player.scene + "_get"));
		Run("tap Next", "wait 0.5");
		// Two Game loads are expected: one from Infinity and one from Next.
		Assert.Equal(2, Count("Scene loaded: Game"));
		Assert.Equal(Player.scene, GameManager.select);
		Assert.Equal(1, GameManager.mode);
	}

	[Fact]
	public void GameMenuGoesBackOrRetriesWithTheRoundCleared()
	{
		ToStage11();
		Run("press Right", "wait 0.2", "release Right", "tap Back", "wait 0.5");
		Assert.Equal("Stage", Player.scene);
		Assert.Equal(0, ArmMoveD.count);
		Assert.False(ArmMoveD.Bt1);
		Assert.Equal("AudioSource.Play AcidJazz_08 volume 0.6 loop True", Last("AudioSource.Play "));

		Run("tap Game12", "wait 0.5", "press Right", "wait 0.2", "release Right", "tap Retry", "wait 0.5");
		// Retry reloads Game12, so its load line appears twice.
		Assert.Equal(2, Count("Scene loaded: Game12"));
		Assert.False(ArmMoveD.Bt1);

		Game.Start("English");
		Run("tap Start", "wait 0.5", "tap Infinity", "wait 0.5", "press Right", "wait 0.2", "release Right", "back", "wait 0.5");
		Assert.Equal("Start", Player.scene);
		Assert.Equal(0, ArmMoveD.count);
		Assert.Equal("Banner test-banner hidden", Last("Banner"));
	}

	[Theory]
	[InlineData(7, "007")]
	[InlineData(99, "099")]
	[InlineData(1000, "999")]
	public void PlayCountIsPaddedToThreeDigits(int count, string shown)
	{
		ToStage11();
		ArmMoveD.count = count;
		Run("wait 0.1");
		Assert.Equal(shown, Find<Text>("count1").text);
	}
}
