// Stand-in for the Unity engine (UnityEngine.Object and GameObject): a plain runtime with no
// renderer, enough for the game's scripts to run under the host program in example/.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		// Unity's null rule: a destroyed object equals null and is false.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object other ? this == other : o == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)(Object)original;
			var map = new Dictionary<Object, Object>();
			GameObject clone = source.CloneInto(null, map);
			clone.name = source.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (var pair in map)
			{
				if (pair.Value is Component copy) copy.Remap(map);
			}
			foreach (var script in clone.AllScripts().ToList()) Engine.Send(script, "Awake");
			return (T)map[original];
		}

		public static void Destroy(Object obj, float t = 0f)
		{
			if (obj != null) Engine.destroyQueue.Add((obj, Time.time + t));
		}

		public static void DestroyImmediate(Object obj)
		{
			if (obj == null) return;
			if (obj is GameObject go) go.DestroyNow();
			else if (obj is Component c && !(c is Transform)) { c.destroyed = true; c.gameObject.components.Remove(c); }
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target is Component c ? c.gameObject : (GameObject)target;
			go.transform.root.gameObject.kept = true;
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool prefab;
		internal bool kept;
		public bool activeSelf = true;
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.all.Add(this);
		}

		internal bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		internal bool InScene { get { return !destroyed && !transform.root.gameObject.prefab; } }
		internal bool Live { get { return InScene && activeInHierarchy; } }

		public void SetActive(bool value) { activeSelf = value; }
		public bool CompareTag(string t) { return tag == t; }

		public T GetComponent<T>() where T : class
		{
			foreach (var c in components)
			{
				if (c is T t && !c.destroyed) return t;
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T();
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour script && Live) Engine.Send(script, "Awake");
			return c;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (var c in components.OfType<MonoBehaviour>().ToList()) Engine.Send(c, methodName, value);
		}

		public static GameObject Find(string name)
		{
			return Engine.all.FirstOrDefault(g => g.name == name && g.Live);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.all.FirstOrDefault(g => g.tag == tag && g.Live);
		}

		internal IEnumerable<MonoBehaviour> AllScripts()
		{
			foreach (var c in components.OfType<MonoBehaviour>()) yield return c;
			foreach (var child in transform.children)
			{
				foreach (var s in child.gameObject.AllScripts()) yield return s;
			}
		}

		internal GameObject CloneInto(Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name) { tag = tag, activeSelf = activeSelf };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.rotation = transform.rotation;
			copy.transform.localScale = transform.localScale;
			foreach (var c in components)
			{
				if (c is Transform) continue;
				var cc = c.Copy();
				cc.gameObject = copy;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (var child in transform.children.ToList()) child.gameObject.CloneInto(copy.transform, map);
			return copy;
		}

		internal void DestroyNow()
		{
			foreach (var child in transform.children.ToList()) child.gameObject.DestroyNow();
			destroyed = true;
			foreach (var c in components) c.destroyed = true;
			if (transform.parent != null) transform.parent.children.Remove(transform);
			Engine.all.Remove(this);
		}
	}
}
