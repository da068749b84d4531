// Stand-in for the Unity engine: animation, sound and sprites, with no renderer and no sound.
using System;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		public float speed = 1f;
		public string lastTrigger;
		// Tells the host of each trigger set, so that it can play the clip's animation events.
		public static Action<Animator, string> triggered;

		public void SetTrigger(string name)
		{
			string before = lastTrigger;
			lastTrigger = name;
			if (before == name) return;
			Engine.Log(gameObject.name + ": animator trigger " + name);
			triggered?.Invoke(this, name);
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
	}

	// No clips are played, so the animator is in no named state.
	public struct AnimatorStateInfo
	{
		public bool IsName(string name) { return false; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool mute;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}
}
