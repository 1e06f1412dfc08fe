// Stand-in for Unity's built-in components that the scripts use: Camera, Collider, Rigidbody,
// Renderer with its Material, TextMesh, GUITexture, and the assets Texture2D and Sprite. Physics
// is plain: a collider is a box of Collider.size around its object.
using System;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>The first enabled camera on an active object.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject g in Host.objects)
					if (g.activeInHierarchy && g.GetComponent<Camera>() is Camera c && c.enabled) return c;
				return null;
			}
		}

		float TanHalf => (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
		float Aspect => (float)Screen.width / Screen.height;

		public Ray ScreenPointToRay(Vector3 p)
		{
			Vector3 local = new Vector3((p.x / Screen.width * 2 - 1) * TanHalf * Aspect, (p.y / Screen.height * 2 - 1) * TanHalf, 1);
			return new Ray(transform.position, transform.rotation * local);
		}

		/// <summary>Screen pixels (y up) and, in z, the depth in front of the camera.</summary>
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Quaternion r = transform.rotation;
			Vector3 l = new Quaternion(-r.x, -r.y, -r.z, r.w) * (p - transform.position);
			return new Vector3((l.x / l.z / (TanHalf * Aspect) + 1) / 2 * Screen.width, (l.y / l.z / TanHalf + 1) / 2 * Screen.height, l.z);
		}
	}

	public class Collider : Component
	{
		/// <summary>The box's size in world units, set by the host.</summary>
		public Vector3 size = Vector3.one;

		internal Vector3 Min => transform.position - size / 2;
		internal Vector3 Max => transform.position + size / 2;

		internal bool Overlaps(Collider o) =>
			Min.x < o.Max.x && o.Min.x < Max.x && Min.y < o.Max.y && o.Min.y < Max.y && Min.z < o.Max.z && o.Min.z < Max.z;

		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			if (!gameObject.activeInHierarchy) return false;
			float near = 0, far = maxDistance;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { Min.x, Min.y, Min.z }, hi = { Max.x, Max.y, Max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) return false;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return false;
			}
			hitInfo.distance = near;
			hitInfo.point = ray.origin + ray.direction * near;
			return true;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
	}

	public class Renderer : Component
	{
		public Material material { get; set; } = new Material();

		internal override Component CloneFor(GameObject owner)
		{
			Renderer r = (Renderer)base.CloneFor(owner);
			r.material = new Material { color = material.color };
			return r;
		}
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	/// <summary>A placeholder image; the host names it.</summary>
	public class Sprite : Object { }

	public class GUITexture : Behaviour
	{
		public Texture texture;
		/// <summary>Screen pixels, y from the bottom.</summary>
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition) => enabled && gameObject.activeInHierarchy && pixelInset.Contains(screenPosition);
	}
}
