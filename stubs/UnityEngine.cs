// Stand-in for the Unity engine: what these scripts call, and a frame.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class AudioClip {}
	public class WaitForSeconds { public WaitForSeconds (float seconds) {} }

	public class GameObject {
		internal List<Component> components = new ();
		public bool activeSelf = true;
		public void SetActive (bool value) { activeSelf = value; }

		public T AddComponent<T> () where T : Component, new () { T component = new T { gameObject = this }; components.Add (component); return component; }
	}

	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () { return gameObject.components.OfType<T> ().FirstOrDefault (); }
	}

	public class AudioSource : Component {
		int until = -1;
		public bool isPlaying { get { return Application.frame <= until; } }
		/// <summary>
		/// The sound counts as playing only until the next frame, whatever the clip's length; Unity
		/// plays the whole clip.
		/// </summary>
		public void PlayOneShot (AudioClip clip) { if (clip != null) until = Application.frame + 1; }
	}

	public class MonoBehaviour : Component {
		bool started;
		public MonoBehaviour () { Application.scene.Add (this); }
		/// <summary>
		/// Runs the routine to its end at once, ignoring waits; Unity resumes it across frames.
		/// </summary>
		public void StartCoroutine (System.Collections.IEnumerator routine) { while (routine.MoveNext ()) {} }
		internal void Frame () { if (!started) Call ("Start"); started = true; Call ("Update"); }
		void Call (string name) { GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, null); }
	}

	public static class Application {
		internal static List<MonoBehaviour> scene = new ();
		internal static int frame;
		public static int loadedLevel;
		public static void LoadLevel (int level) { loadedLevel = level; scene.Clear (); }
		public static void Frame () { frame++; scene.ForEach (behaviour => behaviour.Frame ()); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}
}
