// Stand-in for the Unity engine: one script an object, no layers, sphere colliders.
global using Vector3 = System.Numerics.Vector3;
global using Mathf = System.Math;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
	extension(Vector3 v)
	{
		public static Vector3 forward => Vector3.UnitZ;
		public float magnitude => v.Length();
		public Vector3 normalized => Vector3.Normalize(v);
	}
}

public struct Quaternion { public static Quaternion identity; }
public struct RaycastHit { public Transform transform; }
public class HideInInspector : System.Attribute { }
public class Texture2D { }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class LayerMask { public static int NameToLayer(string name) => -1; }

public static class Physics
{
	/// <summary>
	/// Ignores start and layerMask and hits the first object whose sphere holds end; Unity checks
	/// the whole segment against colliders in the mask.
	/// </summary>
	public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hit, int layerMask) => (hit.transform = GameObject.all.Find(g => Vector3.Distance(g.transform.position, end) < g.radius)?.transform) != null;
}

public class GameObject
{
	public static List<GameObject> all = new();
	public Transform transform;
	public MonoBehaviour script;
	public float radius;

	public GameObject() { transform = new Transform { gameObject = this }; all.Add(this); }
	public T AddComponent<T>() where T : MonoBehaviour, new() { T t = new T { transform = transform }; script = t; t.SendMessage("Awake"); return t; }
}

public class Transform
{
	public GameObject gameObject;
	public Transform parent;
	public Vector3 position;
	public Vector3 forward;

	public T GetComponent<T>() => gameObject.script is T t ? t : default;
	public void Translate(Vector3 v) => position += forward * v.Z;
	public void LookAt(Vector3 target) => forward = Vector3.Normalize(target - position);
}

public class MonoBehaviour
{
	public Transform transform;

	public static void Destroy(object o) { if(o is GameObject g) GameObject.all.Remove(g); else ((MonoBehaviour)o).SendMessage("OnDestroy"); }
	/// <summary>
	/// Ignores original and rotation and makes an empty object; Unity clones original.
	/// </summary>
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new GameObject { transform = { position = position } };
	public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
}
