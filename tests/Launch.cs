using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test is a fresh launch of the game: every static of the game and the host back to its
// first value, nothing saved, the host started at the splash.
public abstract class Launch
{
	readonly StringWriter log = new StringWriter();

	// The first value of every static field, read once before any game code runs.
	static readonly (FieldInfo field, object value)[] firstValues = new[] { typeof(one).Assembly, typeof(Host).Assembly }
		.SelectMany(a => a.GetTypes())
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t =>
		{
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			return t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly);
		})
		.Select(f => (f, f.GetValue(null)))
		.ToArray();

	protected Launch()
	{
		foreach (var (field, value) in firstValues)
		{
			// A mutable object (a list, a table, a service's state) starts anew.
			bool fresh = value != null && !(value is string) && !(value is Delegate) && !value.GetType().IsValueType
				&& value.GetType().GetConstructor(Type.EmptyTypes) != null;
			field.SetValue(null, fresh ? Activator.CreateInstance(value.GetType()) : value);
		}
		Engine.Out = log;
		Host.Start();
	}

	protected string Log { get { return log.ToString(); } }

	protected static void Play(params string[] commands)
	{
		foreach (string c in commands) Host.Command(c);
	}

	protected static T Get<T>(string name) where T : class
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static string Text(string label) { return Get<UILabel>(label).text; }

	// A returning player (help seen, every card of pack 1 open) goes from the menu to a card of a
	// mission pack; packs 5 and 6 are reached through the same card page.
	protected static void ToMission(int mode, int card, bool helpSeen = true)
	{
		Play("wait 3", "set missionmode1 10", "click Play", "click Mission");
		if (helpSeen) Play("set help 1", "set help1 1", "set help4 1");
		Card(mode, card);
	}

	// From the pack page through pack 1's card page, where every card is open, to a card.
	protected static void Card(int mode, int card)
	{
		Play("click pack 1", "set mode " + mode, "click mission " + card);
	}

	// A ball from the mission's own prefabs, kicked from the spot where rivals kick.
	protected static GameObject Kick(GameObject prefab, float x = 0, float y = -4, float z = 6)
	{
		return UnityEngine.Object.Instantiate(prefab, new Vector3(x, y, z), Quaternion.identity);
	}

	protected static string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }
}
