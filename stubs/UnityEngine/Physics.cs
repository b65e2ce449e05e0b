// Stand-in for the Unity engine: box colliders, rays and the camera's rays, with no physics engine.
using UnityEngine.SceneManagement;
using N = System.Numerics;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>
		/// The nearest enabled BoxCollider of an active object that the ray meets within maxDistance;
		/// each box has its size, centred on its transform's position, along the world axes.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			float nearest = maxDistance;
			foreach (GameObject o in SceneManager.objects)
			{
				BoxCollider box = o.GetComponent<BoxCollider>();
				if (!o.activeSelf || box == null || !box.enabled)
					continue;
				N.Vector3 dir = ray.direction;
				N.Vector3 low = box.transform.position - box.size * 0.5f - ray.origin;
				N.Vector3 high = low + (N.Vector3)box.size;
				float enter = 0, exit = nearest;
				for (int i = 0; i < 3; i++)
				{
					if (dir[i] == 0)
					{
						if (low[i] > 0 || high[i] < 0)
							exit = -1;
						continue;
					}
					float a = low[i] / dir[i], b = high[i] / dir[i];
					enter = System.Math.Max(enter, System.Math.Min(a, b));
					exit = System.Math.Min(exit, System.Math.Max(a, b));
				}
				if (enter <= exit)
				{
					nearest = enter;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider != null;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

		/// <summary>
		/// From the camera's position moved by the screen point along its right and up axes, along
		/// its forward axis (no perspective).
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Quaternion r = transform.rotation;
			return new Ray(transform.position + r * new Vector3(position.x, position.y, 0), r * Vector3.forward);
		}
	}
}
