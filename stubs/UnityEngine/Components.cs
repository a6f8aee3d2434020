// Stand-in for the Unity engine: physics, camera, gizmo and sound parts. They draw nothing, play no
// sound and detect no collisions; they log what the renderer or the device would do.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 centerOfMass;
		// Radians a second about the world axes; the host turns the transform by it each frame.
		public Vector3 angularVelocity;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		public bool orthographic;
		public float orthographicSize = 5;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000;
		public float aspect = 16f / 9;
	}

	public static class Gizmos
	{
		public static Color color = new Color(1, 1, 1, 1);
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));

		public static void DrawWireCube(Vector3 center, Vector3 size)
		{
			Debug.Log($"Gizmos.DrawWireCube center {center} size {size} {color} {matrix}");
		}

		public static void DrawFrustum(Vector3 center, float fov, float maxRange, float minRange, float aspect)
		{
			Debug.Log($"Gizmos.DrawFrustum center {center} fov {fov} far {maxRange} near {minRange} aspect {aspect} {color} {matrix}");
		}
	}

	public class AudioClip : Object
	{
		// A blank placeholder clip.
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name };
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;

		public void Play() { Debug.Log($"AudioSource.Play {clip.name} volume {volume:0.0} loop {loop}"); }

		public void Stop() { Debug.Log($"AudioSource.Stop {clip?.name}"); }

		public void PlayOneShot(AudioClip clip) { Debug.Log($"AudioSource.PlayOneShot {clip.name} volume {volume:0.0}"); }
	}

	// A blank placeholder sprite.
	public class Sprite : Object
	{
	}
}
