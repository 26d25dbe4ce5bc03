// A stand-in for the Unity engine: a touch's position names the object under it; scene changes are printed.
namespace UnityEngine;

public record GameObject(string name, params object[] components)
{
	public static List<GameObject> scene = [];
	public GameObject gameObject => this;
	/// <summary>
	/// Only prints; Unity calls the method on the object's components.
	/// </summary>
	public void SendMessage(string methodName) => Console.WriteLine($"{name} {methodName}");
	public void DetachChildren() => Console.WriteLine($"{name} DetachChildren");
}

public class MonoBehaviour
{
	public GameObject gameObject => GameObject.scene.First(o => o.components.Contains(this));
	public GameObject transform => gameObject;
	/// <summary>
	/// Throws when no component of that type exists, where Unity returns null.
	/// </summary>
	public T GetComponent<T>() => gameObject.components.OfType<T>().First();
	public static void DestroyObject(GameObject obj) => Console.WriteLine($"{obj.name} DestroyObject");
	public async void Invoke(string methodName, float time)
	{
		await Task.Delay((int)(time * 1000));
		GetType().GetMethod(methodName).Invoke(this, null);
	}
}

public class Camera
{
	public Ray ScreenPointToRay(string position) => new(position);
}
public record struct Ray(string position);
public record struct RaycastHit(GameObject transform);

public static class Physics
{
	public static bool Raycast(Ray ray, out RaycastHit hit) => (hit = new(GameObject.scene.Find(o => o.name == ray.position))).transform != null;
}

public enum TouchPhase { Began, Ended }
public record struct Touch(string position, TouchPhase phase);

public static class Input
{
	public static Touch[] touches = [];
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int index) => touches[index];
}
