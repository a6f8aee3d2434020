/*
 * Button handlers that step the shared music and effect levels between 0 and 5, with each volume
 * set to the level times 0.2.
 */
using UnityEngine;

public class BGMVolume : MonoBehaviour {
	
	public void BGMPlus() {
		// The guard caps the level at 5, giving volume 1.0; level 3 gives 0.6. The track is
		// stopped and restarted after each change.
		if (AudioManager.Bgmlevel <= 4) {
			AudioManager.Bgmlevel += 1;
			AudioManager.Bgmvol = AudioManager.Bgmlevel * 0.2f;
			SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
			SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("AcidJazz_08");			
		}
	}

	public void BGMMinus() {
		if (AudioManager.Bgmlevel >= 1) {
			AudioManager.Bgmlevel -= 1;
			AudioManager.Bgmvol = AudioManager.Bgmlevel * 0.2f;
			SingletonMonoBehaviour<AudioManager>.Instance.StopBGM();
			SingletonMonoBehaviour<AudioManager>.Instance.PlayBGM("AcidJazz_08");			
		}

	}
	
	public void SEPlus() {
		if (AudioManager.Selevel <= 4) {
			AudioManager.Selevel += 1;
			AudioManager.Sevol = AudioManager.Selevel * 0.2f;
			// Plays a sample effect after the change.
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		}
	}
	
	public void SEMinus() {
		if (AudioManager.Selevel >= 1) {
			AudioManager.Selevel -= 1;
			AudioManager.Sevol = AudioManager.Selevel * 0.2f;
			SingletonMonoBehaviour<AudioManager>.Instance.PlaySE("Button");
		}
	}

}
