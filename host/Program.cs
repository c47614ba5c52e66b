// The example host: plays Unity's part for the game's scripts. It starts the game at "MainPage" and
// reads a command a line from standard input until its end or the game quits.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public const float FrameTime = 1f / 30;

	public static void Main(string[] args)
	{
		Start(args.Contains("--debug"));
		string line;
		while (!Engine.HasQuit && (line = Console.ReadLine()) != null)
			Run(line);
	}

	public static void Start(bool debug)
	{
		Scenes.debug = debug;
		Engine.BuildScene = Scenes.Build;
		Engine.Start("MainPage");
	}

	public static void Run(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string rest = string.Join(" ", words.Skip(1));
		switch (words.FirstOrDefault()) {
		case null:
			break;
		case "tap":
			Tap(string.Join(" ", words.Skip(1).SkipLast(1)), words.Last());
			break;
		case "key":
			Engine.Press(Enum.Parse<KeyCode>(rest, true));
			Engine.Frame(FrameTime);
			break;
		case "wait":
			for (int i = (int)Math.Round(float.Parse(rest, CultureInfo.InvariantCulture) / FrameTime); i > 0 && !Engine.HasQuit; i--)
				Engine.Frame(FrameTime);
			break;
		case "ball":
			Ball(rest);
			break;
		case "show":
			Show(rest);
			break;
		case "prefs":
			foreach (var pref in PlayerPrefs.All)
				Console.WriteLine(pref.Key + " " + pref.Value);
			break;
		case "gui" when rest == "":
			foreach (string drawn in Engine.Drawn)
				Console.WriteLine(drawn);
			break;
		case "gui":
			Engine.PressButton(rest);
			Engine.Frame(FrameTime);
			break;
		default:
			Console.WriteLine("unknown command: " + line);
			break;
		}
	}

	/// <summary>A touch reaches only an active object whose collider, where it has one, is on.</summary>
	static void Tap(string name, string method)
	{
		var target = GameObject.Find(name);
		var collider = target ? target.GetComponent<Collider>() : null;
		if (target && (!collider || collider.enabled))
			target.SendMessage(method);
		else
			Console.WriteLine("nothing to tap at " + name);
		Engine.Frame(FrameTime);
	}

	/// <summary>The physics engine's part: an object with that tag falls into the level's hole.</summary>
	static void Ball(string tag)
	{
		var hole = GameObject.Find("Hole");
		if (!hole) {
			Console.WriteLine("no hole here");
			return;
		}
		var ball = new GameObject(tag) { tag = tag };
		hole.SendMessage("OnTriggerEnter", ball.AddComponent<Collider>());
		UnityEngine.Object.DestroyImmediate(ball);
		Engine.Frame(FrameTime);
	}

	static void Show(string name)
	{
		var o = GameObject.Find(name) ?? Engine.Objects.FirstOrDefault(x => x.name == name);
		if (!o) {
			Console.WriteLine("no " + name);
			return;
		}
		var label = o.GetComponent<UILabel>();
		var sprite = o.GetComponent<UISprite>();
		var animator = o.GetComponent<Animator>();
		Console.WriteLine(name + " active=" + o.activeInHierarchy + " position=" + o.transform.position + " scale=" + o.transform.localScale
			+ (label ? " text=" + label.text : "")
			+ (sprite ? " sprite=" + sprite.spriteName + " enabled=" + sprite.enabled : "")
			+ (animator ? " trigger=" + animator.trigger : ""));
	}
}
