// Stand-in for the Unity engine: box colliders, rigidbodies, raycasts and the camera.
using System.Linq;

namespace UnityEngine
{
	// A box centred on its object's world position; the host sets its size.
	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
		public bool isTrigger;

		internal Vector3 Min { get { return transform.position - size * 0.5f; } }
		internal Vector3 Max { get { return transform.position + size * 0.5f; } }

		internal bool Overlaps(Collider o)
		{
			Vector3 a = Min, b = Max, c = o.Min, d = o.Max;
			return a.x < d.x && c.x < b.x && a.y < d.y && c.y < b.y && a.z < d.z && c.z < b.z;
		}

		internal Rigidbody attachedRigidbody
		{
			get
			{
				for (var t = transform; t != null; t = t.parent)
				{
					var rb = t.gameObject.GetComponent<Rigidbody>();
					if (rb != null) return rb;
				}
				return null;
			}
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public struct ContactPoint
	{
		public Vector3 point;
	}

	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts;
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float best = float.MaxValue;
			foreach (var c in Engine.Colliders())
			{
				float d;
				if (Meets(ray, c, out d) && d <= maxDistance && d < best)
				{
					best = d;
					hitInfo = new RaycastHit { collider = c };
				}
			}
			return hitInfo.collider != null;
		}

		// Slab test of the ray against the box; d is the distance to the box.
		static bool Meets(Ray ray, Collider c, out float d)
		{
			float near = 0f, far = float.MaxValue;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, dir = { ray.direction.x, ray.direction.y, ray.direction.z };
			Vector3 lo = c.Min, hi = c.Max;
			float[] min = { lo.x, lo.y, lo.z }, max = { hi.x, hi.y, hi.z };
			for (int i = 0; i < 3; i++)
			{
				if (dir[i] == 0f)
				{
					if (o[i] < min[i] || o[i] > max[i]) { d = 0; return false; }
					continue;
				}
				float t1 = (min[i] - o[i]) / dir[i], t2 = (max[i] - o[i]) / dir[i];
				near = System.Math.Max(near, System.Math.Min(t1, t2));
				far = System.Math.Min(far, System.Math.Max(t1, t2));
			}
			d = near;
			return near <= far;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get { return Engine.all.Where(g => g.Live && g.CompareTag("MainCamera")).Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		// A screen point (x, y) is the world point (x, y) seen from the camera, looking along +z.
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
		}
	}
}
