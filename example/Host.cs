// The engine's part of the start: it runs frames and hands on the player's clicks, presses and
// keys, as typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static partial class Host
{
	public const float FrameTime = 1f / 30f;
	static readonly Dictionary<GameObject, Action> handlers = new Dictionary<GameObject, Action>();

	public static void Start()
	{
		SceneManager.sceneLoaded = (scene, mode) =>
		{
			Lay(scene.name);
			loaded = true;
		};
		// The slide-down clip of a box carries the animation event coinCollection.
		Animator.triggered = (animator, trigger) =>
		{
			if (trigger == "down") animator.gameObject.SendMessage("coinCollection");
		};
		SceneManager.LoadScene("splash");
		Frame();
	}

	static bool loaded;

	// One frame; when it loads a scene, one more, so that the new scene's objects have started.
	public static void Frame()
	{
		loaded = false;
		Engine.Frame(FrameTime);
		Input.heldKeys.Clear();
		if (loaded) Frame();
	}

	public static void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds / FrameTime) && !Engine.quit; i++) Frame();
	}

	// A button's handler runs only while its UIButton is enabled; an object without a handler gets
	// OnMouseDown.
	public static void Click(string name)
	{
		GameObject go = GameObject.Find(name);
		if (go == null)
		{
			Engine.Log("no " + name + " here");
			return;
		}
		if (!handlers.TryGetValue(go, out Action handler)) go.SendMessage("OnMouseDown");
		else if (!go.GetComponent<UIButton>().enabled) Engine.Log(name + " is disabled");
		else
		{
			try { handler(); }
			catch (Exception e) { Engine.Log("Exception in " + name + ": " + e.GetType().Name + ": " + e.Message); }
		}
		Frame();
	}

	public static void Press(string name)
	{
		GameObject go = GameObject.Find(name);
		if (go == null)
		{
			Engine.Log("no " + name + " here");
			return;
		}
		Input.mousePosition = go.transform.position;
		Input.mouseDownThisFrame = true;
		Frame();
	}

	public static void Release()
	{
		Input.mouseUpThisFrame = true;
		Frame();
	}

	// The key is held for one frame.
	public static void Key(KeyCode key)
	{
		Input.heldKeys.Add(key);
		Frame();
	}

	public static void Command(string line)
	{
		string[] words = line.Trim().Split(' ', 2);
		string rest = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0].ToLowerInvariant())
		{
			case "": break;
			case "click": Click(rest); break;
			case "press": Press(rest); break;
			case "release": Release(); break;
			case "key": Key((KeyCode)Enum.Parse(typeof(KeyCode), rest, true)); break;
			case "wait": Wait(float.Parse(rest, CultureInfo.InvariantCulture)); break;
			case "set":
				string[] kv = rest.Split(' ');
				PlayerPrefs.SetInt(kv[0], int.Parse(kv[1]));
				break;
			case "get": Engine.Log(rest + " = " + PlayerPrefs.GetInt(rest)); break;
			case "show": Show(); break;
			case "quit": Engine.quit = true; break;
			default: Engine.Log("commands: click NAME, press NAME, release, key escape, wait SECONDS, set KEY VALUE, get KEY, show, quit"); break;
		}
	}

	// Lists what a player sees: boxes and spawned objects where they are, labels, sprites, buttons,
	// animators' last triggers and sound.
	public static void Show()
	{
		Engine.Log("scene: " + SceneManager.GetActiveScene().name);
		foreach (GameObject g in Engine.all.Where(g => g.Live).ToList())
		{
			var parts = new List<string>();
			if (g.transform.parent == null && (g.transform.childCount > 0 || g.name.EndsWith("(Clone)")) && g.transform.position != Vector3.zero) parts.Add("at " + g.transform.position);
			foreach (Component c in g.components)
			{
				switch (c)
				{
					case UILabel l: parts.Add("label \"" + l.text + "\"" + (l.enabled ? "" : " (hidden)")); break;
					case UISprite s: parts.Add("sprite " + s.spriteName + (s.enabled ? "" : " (hidden)") + (s.fillAmount < 1 ? " fill " + s.fillAmount.ToString("0.00") : "")); break;
					case UIButton b: parts.Add(b.enabled ? "button" : "button (disabled)"); break;
					case Animator a when a.lastTrigger != null: parts.Add("animator " + a.lastTrigger); break;
					case AudioSource a: parts.Add(a.mute ? "sound muted" : "sound on"); break;
					case SpriteRenderer r when r.sprite != null: parts.Add("shows " + r.sprite.name); break;
				}
			}
			if (parts.Count > 0) Engine.Log("  " + g.name + ": " + string.Join(", ", parts));
		}
	}
}
