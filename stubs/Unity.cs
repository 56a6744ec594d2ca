// Stand-in for Unity and its cross-platform input: what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
	public enum Space { World, Self }
	public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }
	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero => default;
		public static Vector3 forward => new Vector3 { z = 1 };
		public static Vector3 right => new Vector3 { x = 1 };
		public static Vector3 operator *(Vector3 a, float d) => new Vector3 { x = a.x * d, y = a.y * d, z = a.z * d };
		public static Vector3 operator /(Vector3 a, float d) => a * (1 / d);
		public static implicit operator System.Numerics.Vector3(Vector3 a) => new(a.x, a.y, a.z);
	}
	public static class Input
	{
		public static HashSet<KeyCode> keys = new();
		public static Vector3 acceleration;
		public static bool GetKey(KeyCode key) => keys.Contains(key);
	}
	public class UnityEvent
	{
		Action calls;
		public void AddListener(Action call) => calls += call;
		public void Invoke() => calls?.Invoke();
	}
	public class GameObject
	{
		public Transform transform = new();
		public bool activeSelf = true;
		List<Component> components = new();
		public void SetActive(bool value) => activeSelf = value;
		/// <summary>
		/// Unlike Unity, which runs Awake on a component added to an active object, this stub only
		/// stores it.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
		public void SendMessage(string methodName)
		{
			// Only non-public methods are found, and a name with no receiver is skipped silently;
			// Unity also calls public ones and logs an error.
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Canvas : Behaviour { }
	public class Transform
	{
		public System.Numerics.Vector3 position;
		public Quaternion rotation = Quaternion.Identity;
		public System.Numerics.Vector3 forward => System.Numerics.Vector3.Transform(Vector3.forward, rotation);
		public void Translate(Vector3 translation) => position += System.Numerics.Vector3.Transform(translation, rotation);
		// Degrees, about z, then x, then y; Self turns about the object's own axes.
		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
		{
			float radians = MathF.PI / 180;
			var turn = Quaternion.CreateFromYawPitchRoll(yAngle * radians, xAngle * radians, zAngle * radians);
			rotation = relativeTo == Space.Self ? rotation * turn : turn * rotation;
		}
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour { public UnityEvent onClick = new(); }
	public class Text : MonoBehaviour { public string text; }
}

namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		public static Dictionary<string, float> axes = new();
		public static float GetAxis(string name) => axes.GetValueOrDefault(name);
	}
}
