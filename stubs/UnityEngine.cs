// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement, UnityEngine.SocialPlatforms
// and UnityEngine.UI): not Unity, only the members that the game's scripts, the host and the tests call.
// Engine runs the scripts frame by frame as Unity's player does; what a person would see or hear outside
// the scene (a scene load, a page opened, the quit, the log) is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The player loop. The host hands it the scene builder, starts the first scene and runs frames.
	/// </summary>
	public static class Engine
	{
		public static Action<string> BuildScene;
		public static bool HasQuit;
		/// <summary>What the last OnGUI pass drew, a line each.</summary>
		public static readonly List<string> Drawn = new List<string>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static KeyCode? pressedKey;
		internal static string pressedButton;
		internal static int frameCount;
		static string pendingScene;

		/// <summary>Every live object, active or not, in the order it was made.</summary>
		public static GameObject[] Objects => objects.ToArray();

		/// <summary>Destroys everything, kept objects too, and loads the first scene: a new run.</summary>
		public static void Start(string scene)
		{
			foreach (var o in Objects)
				o.Kill();
			Time.timeScale = 1;
			HasQuit = false;
			pendingScene = scene;
			LoadPending();
		}

		public static void Press(KeyCode key) => pressedKey = key;

		public static void PressButton(string text) => pressedButton = text;

		/// <summary>Start, Update, OnGUI, then coroutines; a scene asked for loads, and starts, at the end.</summary>
		public static void Frame(float seconds)
		{
			frameCount++;
			Time.unscaledDeltaTime = seconds;
			Time.deltaTime = seconds * Time.timeScale;
			Time.clock += Time.deltaTime;
			StartAll();
			foreach (var b in Behaviours())
				if (b.started && b.isActiveAndEnabled)
					b.Call("Update");
			Drawn.Clear();
			foreach (var b in Behaviours())
				if (b.started && b.isActiveAndEnabled)
					b.Call("OnGUI");
			pressedButton = null;
			foreach (var b in Behaviours())
				if (b && b.gameObject.activeInHierarchy)
					b.StepCoroutines();
			pressedKey = null;
			if (pendingScene != null)
				LoadPending();
		}

		internal static void Load(string scene) => pendingScene = scene;

		static void StartAll()
		{
			foreach (var b in Behaviours())
				if (!b.started && b.isActiveAndEnabled) {
					b.started = true;
					b.Call("Start");
				}
		}

		static MonoBehaviour[] Behaviours() => objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();

		static void LoadPending()
		{
			string scene = pendingScene;
			pendingScene = null;
			foreach (var o in Objects)
				if (o && !o.Root.kept)
					o.Kill();
			Console.WriteLine("scene " + scene);
			BuildScene(scene);
			// The new scene starts before any input reaches it, as in Unity's first frame.
			StartAll();
		}
	}

	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => (object)o != null && !o.destroyed;

		/// <summary>Clones a GameObject with its components and children; each clone wakes at once.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var clone = ((GameObject)original).Clone(null);
			clone.name = original.name + "(Clone)";
			clone.transform.position = position;
			return clone;
		}

		public static void DestroyImmediate(Object obj)
		{
			if (obj is GameObject go)
				go.Kill();
			else if (obj is Component c) {
				c.gameObject.components.Remove(c);
				c.destroyed = true;
			}
		}

		public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		internal GameObject Root => transform.parent == null ? this : transform.parent.gameObject.Root;

		public void SetActive(bool value) => active = value;

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		/// <summary>Adds the component; a script's Awake runs at once.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			(c as MonoBehaviour)?.Call("Awake");
			return c;
		}

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		/// <summary>Calls the method of that name, public or not, on every script of this object.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (var b in components.OfType<MonoBehaviour>().ToArray())
				received |= b.Call(methodName, value);
			if (!received)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		internal GameObject Clone(Transform parent)
		{
			var clone = new GameObject(name) { tag = tag, active = active };
			clone.transform.parent = parent;
			clone.transform.localPosition = transform.localPosition;
			clone.transform.localScale = transform.localScale;
			foreach (var c in components.Where(c => !(c is Transform)))
				clone.components.Add(c.CloneFor(clone));
			foreach (var b in clone.components.OfType<MonoBehaviour>().ToArray())
				b.Call("Awake");
			foreach (var child in transform.children.ToArray())
				child.gameObject.Clone(clone.transform);
			return clone;
		}

		internal void Kill()
		{
			foreach (var child in transform.children.ToArray())
				child.gameObject.Kill();
			transform.parent?.children.Remove(transform);
			foreach (var c in components)
				c.destroyed = true;
			destroyed = true;
			Engine.objects.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		internal virtual Component CloneFor(GameObject owner)
		{
			var clone = (Component)MemberwiseClone();
			clone.gameObject = owner;
			return clone;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;

		public Vector3 position {
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		/// <summary>A new parent keeps the world position, as in Unity.</summary>
		public Transform parent {
			get => parentTransform;
			set {
				var p = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = p;
			}
		}

		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];
	}

	public class Behaviour : Component
	{
		public bool enabled = true;

		public bool isActiveAndEnabled => this && enabled && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		class Routine
		{
			public IEnumerator steps;
			public int frame;
			public double until;
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		List<Routine> routines = new List<Routine>();
		internal bool started;

		public static void print(object message) => Debug.Log(message);

		/// <summary>Runs the routine to its first yield now; the engine resumes it after each wait.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			var r = new Routine { steps = routine };
			if (Advance(r))
				routines.Add(r);
		}

		internal void StepCoroutines()
		{
			foreach (var r in routines.ToArray())
				if (Engine.frameCount > r.frame && Time.clock >= r.until - 1e-4 && !Advance(r))
					routines.Remove(r);
		}

		bool Advance(Routine r)
		{
			try {
				if (!r.steps.MoveNext())
					return false;
			} catch (Exception e) {
				Debug.LogException(e);
				return false;
			}
			r.frame = Engine.frameCount;
			r.until = Time.clock + ((r.steps.Current as WaitForSeconds)?.seconds ?? 0);
			return true;
		}

		/// <summary>Calls a script's own method by reflection, as Unity does; false if it has none.</summary>
		internal bool Call(string name, object value = null)
		{
			var key = (GetType(), name);
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return false;
			try {
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				Debug.LogException(e.InnerException);
			}
			return true;
		}

		internal override Component CloneFor(GameObject owner)
		{
			var clone = (MonoBehaviour)base.CloneFor(owner);
			clone.routines = new List<Routine>();
			clone.started = false;
			return clone;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class GUIText : Behaviour
	{
	}

	public class Animator : Behaviour
	{
		/// <summary>The last trigger set, the state a person sees play.</summary>
		public string trigger;

		public void SetTrigger(string name) => trigger = name;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play()
		{
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one => new Vector3(1, 1, 1);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + new Vector3((b.x - a.x) * t, (b.y - a.y) * t, (b.z - a.z) * t);

		public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public struct Color
	{
		public static Color red => new Color();
		public static Color yellow => new Color();
		public static Color green => new Color();
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Engine.pressedKey == key;
	}

	public static class Time
	{
		public static float deltaTime, unscaledDeltaTime;
		public static float timeScale = 1;
		/// <summary>Scaled time since the start, which WaitForSeconds counts.</summary>
		internal static double clock;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout;
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Application
	{
		public static string identifier = "com.example.ballhole";

		public static void OpenURL(string url) => Console.WriteLine("url " + url);

		public static void Quit()
		{
			Console.WriteLine("quit");
			Engine.HasQuit = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogWarning(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine(message);
		public static void LogException(Exception e) => Console.WriteLine(e.GetType().Name + ": " + e.Message + e.StackTrace?.Split('\n')[0]);
	}

	public class Random
	{
		static readonly System.Random source = new System.Random();

		/// <summary>An int from min up to, but not including, max.</summary>
		public static int Range(int min, int max) => source.Next(min, max);
	}

	/// <summary>Saved in a file of the user's, outside the project, so progress survives a restart.</summary>
	public static class PlayerPrefs
	{
		static string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BallHole", "PlayerPrefs.txt");
		static Dictionary<string, int> values;

		/// <summary>The file; setting it reads the values anew from there.</summary>
		public static string path {
			get => file;
			set {
				file = value;
				values = null;
			}
		}

		static Dictionary<string, int> Values => values ??= File.Exists(file)
			? File.ReadAllLines(file).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static IEnumerable<KeyValuePair<string, int>> All => Values.OrderBy(p => p.Key);

		public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out int v) ? v : defaultValue;

		public static void SetInt(string key, int value)
		{
			if (Values.TryGetValue(key, out int v) && v == value)
				return;
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, int>();
			Save();
		}

		static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllLines(file, values.Select(p => p.Key + "\t" + p.Value));
		}
	}

	/// <summary>Immediate-mode GUI: records what each pass draws; a button the host pressed answers true.</summary>
	public static class GUI
	{
		public static bool Button(Rect position, string text)
		{
			Engine.Drawn.Add("button " + text);
			return Engine.pressedButton == text;
		}

		public static void Label(Rect position, string text) => Engine.Drawn.Add("label " + text);
	}

	/// <summary>The games service's front; PlayGamesPlatform.Activate makes it the active platform.</summary>
	public static class Social
	{
		public static SocialPlatforms.ISocialPlatform Active;

		public static SocialPlatforms.ILocalUser localUser => Active.localUser;

		public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => Active.ReportProgress(achievementID, progress, callback);

		public static void ShowAchievementsUI() => Active.ShowAchievementsUI();
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void LoadScene(string sceneName) => Engine.Load(sceneName);
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		string userName { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore(long score, string board, Action<bool> callback);
		void ReportProgress(string achievementID, double progress, Action<bool> callback);
		void ShowAchievementsUI();
	}
}

namespace UnityEngine.UI
{
	/// <summary>Only so that the scripts' using of this namespace compiles.</summary>
	internal class Unused
	{
	}
}
