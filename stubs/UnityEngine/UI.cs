// Stand-in for the Unity engine: the UI parts the scripts use. Nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);

		// Keeps the alpha it fades to.
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
		{
			color.a = alpha;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The load happens at the end of the frame.
		public static void LoadScene(string sceneName) { Player.next = sceneName; }
	}
}
