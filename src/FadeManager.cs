using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Changes the scene behind a fade: the screen fades to black, the scene loads, then it clears.
/// One instance lasts across scene loads.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
	// Full-screen black image; its alpha is the fade.
	public Image fadeImage;

	string scene;
	float interval;
	float time;
	bool fadeOut;
	bool fadeIn;

	void Awake()
	{
		KeepFirst();
	}

	// A new call starts the fade out again.
	public void LoadLevel(string scene, float interval)
	{
		this.scene = scene;
		this.interval = interval;
		time = 0;
		fadeOut = true;
		fadeIn = false;
	}

	void Update()
	{
		if (!fadeOut && !fadeIn)
		{
			return;
		}
		time += Time.deltaTime;
		if (time >= interval)
		{
			// Faded out: the scene loads and the fade in starts. Faded in: done.
			if (fadeOut)
			{
				SceneManager.LoadScene(scene);
			}
			fadeIn = fadeOut;
			fadeOut = false;
			time = 0;
		}
		float alpha = time / interval;
		fadeImage.color = new Color(0, 0, 0, fadeOut ? alpha : fadeIn ? 1 - alpha : 0);
	}
}
