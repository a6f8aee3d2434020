using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts as a fresh app would: no objects, script statics as at start, nothing saved,
// and the log captured.
public abstract class GameTest
{
	readonly StringWriter log = new StringWriter();

	// The script statics as the app starts, taken before any test runs.
	static readonly Dictionary<FieldInfo, object> statics = typeof(ArmMoveD).Assembly.GetTypes()
		.Where(t => !t.IsGenericTypeDefinition)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.ToDictionary(f => f, f => f.GetValue(null));

	protected GameTest()
	{
		Player.Reset();
		foreach (KeyValuePair<FieldInfo, object> field in statics)
			field.Key.SetValue(null, field.Value);
		PlayerPrefs.DeleteAll();
		Console.SetOut(log);
	}

	protected string Log { get { return log.ToString(); } }

	protected int Count(string text) { return Log.Split('\n').Count(line => line.Contains(text)); }

	// The last line logged that starts with the text.
	protected string Last(string start) { return Log.Split('\n').Select(line => line.Trim()).Last(line => line.StartsWith(start)); }

	protected static void Run(params string[] lines)
	{
		foreach (string line in lines) Game.Run(line);
	}

	protected static T Find<T>(string name) where T : Component { return Game.Find(name).GetComponent<T>(); }

	protected static Vector3 At(string name) { return Game.Find(name).transform.position; }

	// From the title to stage 11 in mission mode.
	protected static void ToStage11()
	{
		Game.Start("English");
		Run("tap Start", "wait 0.5", "tap Mission", "wait 0.5", "tap Game11", "wait 0.5");
	}
}
