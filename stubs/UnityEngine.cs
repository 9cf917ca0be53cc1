// Stand-in for the Unity engine: only the members the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 forward => new(0f, 0f, 1f);
	}

	public class HideInInspector : Attribute;

	public class RangeAttribute(float min, float max) : Attribute;

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void LogException(Exception exception) => Console.Error.WriteLine(exception);
	}

	public class GameObject
	{
		public Transform transform;

		public bool activeSelf = true;

		public GameObject() => transform = new Transform { gameObject = this };

		public void SetActive(bool value) => activeSelf = value;
	}

	public class Transform
	{
		public Vector3 position;

		public Vector3 eulerAngles;

		public GameObject gameObject;

		private readonly List<Transform> children = new();

		/// <summary>
		/// This is the same field as the world position, unlike Unity, where localPosition is
		/// relative to the parent.
		/// </summary>
		public ref Vector3 localPosition => ref position;

		public ref Vector3 localEulerAngles => ref eulerAngles;

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform parent) => parent.children.Add(this);

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			position = Turn(position.x - point.x, position.y - point.y, angle * axis.z, point with { z = position.z });
			eulerAngles.z = (eulerAngles.z + angle * axis.z + 360f) % 360f;
			children.ForEach(child => child.RotateAround(point, axis, angle));
		}

		public void Translate(float x, float y, float z) => position = Turn(x, y, eulerAngles.z, position with { z = position.z + z });

		private static Vector3 Turn(float x, float y, float degrees, Vector3 origin)
		{
			var (sin, cos) = MathF.SinCos(degrees * MathF.PI / 180f);
			return origin with { x = origin.x + x * cos - y * sin, y = origin.y + x * sin + y * cos };
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject = new();

		public Transform transform => gameObject.transform;

		/// <summary>
		/// Finds only this component's non-public instance methods, unlike Unity, which also calls
		/// public ones on every component of the object.
		/// </summary>
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class Camera : MonoBehaviour
	{
		public static Camera main;
	}
}
