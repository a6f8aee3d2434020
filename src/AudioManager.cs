using UnityEngine;

/// <summary>
/// Plays the BGM and the sound effects by clip name. One instance lasts across scene loads.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
	// Levels run 0 to 5 and volume is level times 0.2. TitleBak loads them from PlayerPrefs.
	public static int Bgmlevel = 3;
	public static int Selevel = 3;
	public static float Bgmvol = 0.6f;
	public static float Sevol = 0.6f;

	public AudioClip[] BGM;
	public AudioClip[] SE;

	AudioSource bgmSource;
	AudioSource seSource;

	void Awake()
	{
		if (!KeepFirst())
		{
			return;
		}
		bgmSource = gameObject.AddComponent<AudioSource>();
		bgmSource.loop = true;
		seSource = gameObject.AddComponent<AudioSource>();
	}

	public void PlayBGM(string name)
	{
		AudioClip clip = Find(BGM, name);
		if (clip != null)
		{
			bgmSource.clip = clip;
			bgmSource.volume = Bgmvol;
			bgmSource.Play();
		}
	}

	public void StopBGM()
	{
		bgmSource.Stop();
	}

	// The effect plays once over whatever plays.
	public void PlaySE(string name)
	{
		AudioClip clip = Find(SE, name);
		if (clip != null)
		{
			seSource.volume = Sevol;
			seSource.PlayOneShot(clip);
		}
	}

	AudioClip Find(AudioClip[] clips, string name)
	{
		foreach (AudioClip clip in clips)
		{
			if (clip.name == name)
			{
				return clip;
			}
		}
		Debug.LogError("No clip named " + name);
		return null;
	}
}
