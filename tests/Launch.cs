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

	protected static string Scene { get { return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name; } }
}
