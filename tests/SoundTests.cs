/*
 * Steps the BGM and SE levels on the help screen and checks the music volume, the button sound,
 * the bar colours, the 0 to 5 range and the levels saved for the next start. It then checks the
 * errors logged when the audio manager or a clip is missing.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SoundTests : GameTest
{
	static Color Bar(string name) { return Find<Image>(name).color; }

	[Fact]
	public void SoundSettingsStepLevelsAndSaveThemForTheTitle()
	{
		PlayerPrefs.SetInt("Bgmlevel", 1);
		Game.Start("English");
		Run("tap Help", "wait 0.5", "tap BGM+", "tap BGM+", "tap BGM+", "tap BGM+", "tap SE-");
		Assert.Equal(5, AudioManager.Bgmlevel);
		// Level 5 plays at 1.0 and SE level 2 at 0.4, a fifth per level. The one SE- step from an
		// unset level gives 2, so that level started at 3.
		Assert.Equal("AudioSource.Play AcidJazz_08 volume 1.0 loop True", Last("AudioSource.Play "));
		Assert.Equal("AudioSource.PlayOneShot Button volume 0.4", Last("AudioSource.PlayOneShot"));
		Run("wait 0.1");
		// Bars up to the level are green and the rest are dark grey.
		Assert.Equal(new Color(0, 1, 0, 1), Bar("BGMBar5"));
		Assert.Equal(new Color(0, 1, 0, 1), Bar("SEBar2"));
		Assert.Equal(new Color(0.2f, 0.2f, 0.2f, 1), Bar("SEBar3"));

		Run("tap Back", "wait 0.5");
		Assert.Equal(5, PlayerPrefs.GetInt("Bgmlevel"));
		Assert.Equal(2, PlayerPrefs.GetInt("Selevel"));
		Game.Start("English");
		Run("wait 0.1");
		Assert.Equal("AudioSource.Play AcidJazz_08 volume 1.0 loop True", Last("AudioSource.Play "));
	}

	[Fact]
	public void LevelsStayWithinZeroAndFive()
	{
		PlayerPrefs.SetInt("Bgmlevel", 5);
		PlayerPrefs.SetInt("Selevel", 0);
		Game.Start("English");
		Run("tap Help", "wait 0.5");
		int plays = Count("AudioSource.Play ");
		int shots = Count("AudioSource.PlayOneShot");
		Run("tap BGM+", "tap SE-", "wait 0.1");
		Assert.Equal(5, AudioManager.Bgmlevel);
		Assert.Equal(0, AudioManager.Selevel);
		// At a bound the tap changes nothing and plays no sound.
		Assert.Equal(plays, Count("AudioSource.Play "));
		Assert.Equal(shots, Count("AudioSource.PlayOneShot"));
		Assert.Equal(new Color(0.2f, 0.2f, 0.2f, 1), Bar("SEBar1"));

		Run("tap BGM-", "tap SE+", "back", "wait 0.5");
		Assert.Equal(4, PlayerPrefs.GetInt("Bgmlevel"));
		Assert.Equal(1, PlayerPrefs.GetInt("Selevel"));
	}

	[Fact]
	public void MissingManagerOrClipIsLoggedAndPlaysNothing()
	{
		// Before any Start no manager exists, so Instance is null and the error is already logged.
		Assert.Null(SingletonMonoBehaviour<AudioManager>.Instance);
		Assert.Equal("Error: AudioManageris nothing", Last("Error"));

		Game.Start("English");
		Run("wait 0.1");
		SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Missing");
		Assert.Equal("Error: No clip named Missing", Last("Error"));
		Assert.Equal(0, Count("PlayOneShot Missing"));
	}
}
