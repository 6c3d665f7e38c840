// A plain stand-in for the Unity engine, not the engine: the objects and components that src/
// calls, with the state that the player's frame loop reads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

public class Object {
	public string name;
	internal float destroyAt = float.MaxValue;

	public static void Destroy (Object obj, float t = 0) {
		obj.destroyAt = Time.time + t;
	}

	/// <summary>
	/// Copies the original's object at the given place and returns the copy's matching part.
	/// </summary>
	public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
		Component part = original as Component;
		GameObject source = part != null ? part.gameObject : (GameObject)original;
		GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
		foreach (Component c in source.components.Skip(1)) c.CopyTo(copy);
		copy.Get<Transform>().position = position;
		copy.Get<Transform>().rotation = rotation;
		GameObject.live.Add(copy);
		return part != null ? copy.components[source.components.IndexOf(part)] : copy;
	}
}

public class GameObject : Object {
	internal static List<GameObject> live = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	public string tag = "Untagged";

	/// <summary>
	/// Every object starts with a Transform, at index 0.
	/// </summary>
	internal GameObject (string name) {
		this.name = name;
		AddComponent(typeof(Transform));
	}

	public Component AddComponent (Type type) {
		return ((Component)Activator.CreateInstance(type)).CopyTo(this);
	}

	// The last one, so that a script's audio is the AudioSource it added itself.
	internal T Get<T> () where T : Component {
		// Unity's GetComponent returns the first matching component, not the last.
		return components.OfType<T>().LastOrDefault();
	}
}

public class Component : Object {
	public GameObject gameObject { get; private set; }
	public Transform transform { get { return gameObject.Get<Transform>(); } }
	public Renderer renderer { get { return gameObject.Get<Renderer>(); } }
	public AudioSource audio { get { return gameObject.Get<AudioSource>(); } }
	public Collider collider { get { return gameObject.Get<Collider>(); } }

	public bool CompareTag (string tag) {
		return gameObject.tag == tag;
	}

	internal Component CopyTo (GameObject owner) {
		Component copy = (Component)MemberwiseClone();
		copy.gameObject = owner;
		owner.components.Add(copy);
		return copy;
	}
}

public class MonoBehaviour : Component {
	internal bool started;
	internal IEnumerator routine;
	internal float wakeAt;
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;

	public void Translate (Vector3 translation) {
		position = position + translation;
	}
}

public class Renderer : Component {
	/// <summary>
	/// A new renderer starts hidden here, whereas in Unity a new renderer is enabled.
	/// </summary>
	public bool enabled;
	public Material material = new Material();
}

public class Material : Object {
	Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
	Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

	public void SetTextureOffset (string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
	public void SetTextureScale (string propertyName, Vector2 scale) { scales[propertyName] = scale; }
	public Vector2 GetTextureOffset (string propertyName) { return offsets.GetValueOrDefault(propertyName); }
	public Vector2 GetTextureScale (string propertyName) { return scales.GetValueOrDefault(propertyName); }
}

public class Collider : Component {
}

public class Rigidbody : Component {
}

public class Camera : Component {
	public static readonly Camera main = (Camera)new GameObject("Main Camera").AddComponent(typeof(Camera));
}

public class AudioListener : Component {
	public static float volume = 1;
}

public class AudioSource : Component {
	public float volume = 1;
	public AudioClip clip;
	public bool loop;
	internal bool playing;

	public void Play () {
		// Only a flag is set here; Unity plays the clip.
		playing = true;
	}
}

public class AudioClip : Object {
}

public class GUISkin : Object {
	public Font font;
}

public class Font : Object {
}

}
