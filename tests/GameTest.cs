using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Game state is static, as in Unity: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test is a new run of the host, with saved progress of its own, driven by host commands.</summary>
public abstract class GameTest : IDisposable
{
	static readonly string prefs = Path.Combine(Path.GetTempPath(), "BallHoleTests", "PlayerPrefs.txt");
	/// <summary>The game's and the stand-ins' static fields as a new process has them, before anything ran.</summary>
	static readonly (FieldInfo field, object value)[] fresh = new[] { typeof(GameControler), typeof(Engine) }
		.SelectMany(t => t.Assembly.GetTypes())
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsInitOnly && !f.IsLiteral)
		.Select(f => (f, f.GetValue(null)))
		.ToArray();
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();
	int read;

	protected GameTest()
	{
		Console.SetOut(output);
		PlayerPrefs.path = prefs;
		PlayerPrefs.DeleteAll();
		Restart();
	}

	public void Dispose() => Console.SetOut(console);

	/// <summary>A new run of the host: fresh statics, and the saved progress read anew from its file.</summary>
	protected void Restart(bool debug = false)
	{
		foreach (var (field, value) in fresh)
			field.SetValue(null, value);
		PlayerPrefs.path = prefs;
		Program.Start(debug);
		Run();
	}

	/// <summary>Runs host commands and returns what was printed since the last run.</summary>
	protected string Run(params string[] commands)
	{
		foreach (string command in commands)
			Program.Run(command);
		string printed = output.ToString().Substring(read);
		read += printed.Length;
		return printed;
	}

	protected string OpenLevelPage() => Run("wait 3", "tap Play OnMouseUp", "wait 1");

	/// <summary>From the main page through the level page into a level that saved progress has opened.</summary>
	protected string OpenLevel(int level)
	{
		PlayerPrefs.SetInt("lnumber", Math.Max(level, PlayerPrefs.GetInt("lnumber")));
		return OpenLevelPage() + Run("tap " + level + " OnclickButtons", "wait 0.1");
	}

	/// <summary>Taps the hint box away and waits until play has started.</summary>
	protected void StartPlay() => Run("wait 6", "tap MessageBox Msg_Box_Click", "wait 2");

	/// <summary>Level 7 fails when its ball falls in with one coin of three.</summary>
	protected string FailLevelSeven()
	{
		string opened = OpenLevel(7);
		StartPlay();
		Run("ball Coin", "ball Ball", "wait 8");
		return opened;
	}

	protected static GameObject Find(string name) => Engine.Objects.First(o => o.name == name);
	protected static Vector3 Scale(string name) => Find(name).transform.localScale;
	protected static string Text(string name) => Find(name).GetComponent<UILabel>().text;
	protected static UISprite Sprite(string name) => Find(name).GetComponent<UISprite>();
	protected static int Coins => PlayerPrefs.GetInt("TotalGameCoin");
}
