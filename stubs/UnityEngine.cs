// A plain stand-in for the Unity engine, which is not rebuilt here: only what the game's scripts call,
// and what a host needs to load a scene, send the scripts their events and move game time on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		// Takes the object out of the scene, so Find no longer finds it and its Invokes do not run.
		public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new();
		List<Component> components = new();
		public Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name){
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => activeSelf = value;
		public static GameObject Find(string name) => scene.FirstOrDefault(g => g.activeSelf && g.name == name);

		public void SendMessage(string methodName, object value = null){
			foreach (Component component in components.ToList()) {
				component.Receive(methodName, value);
			}
		}

		public void BroadcastMessage(string methodName){
			SendMessage(methodName);
			foreach (GameObject child in scene.Where(g => g.transform.parent == transform).ToList()) {
				child.BroadcastMessage(methodName);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public AudioSource audio => GetComponent<AudioSource>();
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public void BroadcastMessage(string methodName) => gameObject.BroadcastMessage(methodName);

		// Calls the method of that name, private ones too, if this component has one.
		internal void Receive(string methodName, object value){
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour {
		public void Invoke(string methodName, float time) => Time.invokes.Add((Time.time + time, this, methodName));
	}

	public class Transform : Component {
		public Vector3 position, localPosition, localScale = new Vector3(1, 1, 1);
		public Transform parent;
	}

	public class Collider : Component { }

	public class GUITexture : Behaviour {
		public Rect pixelInset;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("PlayOneShot " + clip.name);
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class RequireComponent : Attribute {
		public RequireComponent(Type requiredComponent){ }
	}

	public record struct Vector3(float x, float y, float z) {
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public record struct Rect(float x, float y, float width, float height) {
		public override string ToString() => $"({x}, {y}, {width}, {height})";
	}

	public record struct Color(float r, float g, float b, float a) {
		public static Color green => new Color(0, 1, 0, 1);
	}

	public static class Gizmos {
		public static Color color;
		public static void DrawSphere(Vector3 center, float radius) => Console.WriteLine($"DrawSphere {center} {radius} {color}");
		public static void DrawLine(Vector3 from, Vector3 to) => Console.WriteLine($"DrawLine {from} {to} {color}");
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Time {
		public static float timeScale = 1.0f, time;
		internal static List<(float due, MonoBehaviour behaviour, string methodName)> invokes = new();

		// Stand-in only: the host moves game time on, and each Invoke that falls due runs.
		public static void Advance(float seconds){
			time += seconds * timeScale;
			foreach (var invoke in invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList()) {
				invokes.Remove(invoke);
				if (GameObject.scene.Contains(invoke.behaviour.gameObject)) {
					invoke.behaviour.Receive(invoke.methodName, null);
				}
			}
		}
	}

	// What follows is set by the host: the screen's size, the key that is down, the platform and the network.
	public static class Screen {
		public static int width = 960, height = 640;
	}

	public enum KeyCode { None, Escape, Space }

	public static class Input {
		public static KeyCode keyDown;
		public static bool GetKeyDown(KeyCode key) => key == keyDown;
	}

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application {
		public static RuntimePlatform platform;
		public static NetworkReachability internetReachability;
		public static string loadedLevelName;

		public static void LoadLevel(string name){
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}
	}
}
