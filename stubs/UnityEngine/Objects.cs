// Stand-in for the Unity engine: objects, components and the scene they belong to. It holds only the
// members that the scripts in src/ call; Host.cs runs them as the engine would.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		// Removal happens at the end of the frame; Destroy(null) does nothing.
		public static void Destroy(Object obj)
		{
			// Only a GameObject is queued, so destroying a component does nothing in this stub,
			// while Unity removes that component.
			if (obj is GameObject go) Host.destroyQueue.Add(go);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied here, and anything else throws at the cast, whereas
			// Unity also clones a component with its whole object. Components are copied member by
			// member, so references still point at the original's objects, where Unity remaps
			// references within the cloned hierarchy.
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.components.Clear();
			foreach (var component in source.components)
			{
				var clone = component.Copy();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, destroyed;
		internal int deactivations;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Host.scene.Add(this);
		}

		public string tag { get; set; } = "Untagged";
		public Transform transform => (Transform)components[0];
		public bool activeSelf => active;

		public void SetActive(bool value)
		{
			if (active && !value) deactivations++;
			active = value;
		}

		public static GameObject Find(string name) => Host.scene.Find(go => go.active && go.name == name);

		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public GUIText guiText => GetComponent<GUIText>();
		public Collider collider => GetComponent<Collider>();
		public Camera camera => GetComponent<Camera>();

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public Component GetComponent(string type) => gameObject.GetComponent(type);

		internal virtual Component Copy() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
		public void StopAllCoroutines() => Host.StopCoroutines(this);
		public static void print(object message) => Debug.Log(message);

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.awoken = copy.started = false;
			return copy;
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 forward => rotation * new Vector3(0, 0, 1);
		public Vector3 right => rotation * new Vector3(1, 0, 0);

		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
		public void Rotate(Vector3 eulers) => rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);

		public void LookAt(Transform target)
		{
			var d = target.position - position;
			if (d.magnitude == 0) return;
			rotation = Quaternion.Euler(-MathF.Asin(d.y / d.magnitude) * Mathf.Rad2Deg, MathF.Atan2(d.x, d.z) * Mathf.Rad2Deg, 0);
		}
	}

	public sealed class GUITexture : Behaviour
	{
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		// Screen pixels that HitTest answers for.
		public Rect pixelInset { get; set; }
		public bool HitTest(Vector2 screenPosition) => pixelInset.Contains(screenPosition);
	}

	public sealed class GUIText : Behaviour
	{
		public string text { get; set; } = "";
	}

	public sealed class Camera : Behaviour { }
	public class Collider : Component { }
	public sealed class AudioSource : Behaviour
	{
		// Nothing is played: the clip is recorded.
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Host.Sounds.Add(clip);
	}

	public sealed class AudioClip : Object { }
	public class Texture : Object { }
	public sealed class Texture2D : Texture { }
	public sealed class GUISkin : Object { }
}
