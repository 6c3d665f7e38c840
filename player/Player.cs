// The console player: it does the Unity engine's part for the scripts of src/. It makes a blank
// cube for each script named, runs frames, and hands in the keys, clicks and triggers typed on its
// input, then prints what the frame left.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player {
	/// <summary>
	/// Makes an object for the script, fills its empty engine fields with blank placeholders as the
	/// Inspector would, and wakes it.
	/// </summary>
	public static MonoBehaviour Add (string script) {
		GameObject cube = Cube(script);
		GameObject.live.Add(cube);
		MonoBehaviour behaviour = (MonoBehaviour)cube.AddComponent(typeof(menu).Assembly.GetType(script, true));
		foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			Type type = field.FieldType.GetElementType() ?? field.FieldType;
			if (type.Namespace == "UnityEngine" && field.GetValue(behaviour) == null) field.SetValue(behaviour, Blank(field.FieldType, field.Name));
		}
		Send(behaviour, "Awake");
		return behaviour;
	}

	static GameObject Cube (string name) {
		GameObject cube = new GameObject(name);
		foreach (Type part in new[] { typeof(Renderer), typeof(Collider), typeof(AudioSource) }) cube.AddComponent(part);
		return cube;
	}

	static object Blank (Type type, string name) {
		if (type.IsArray) {
			Array one = Array.CreateInstance(type.GetElementType(), 1);
			one.SetValue(Blank(type.GetElementType(), name), 0);
			return one;
		}
		if (type == typeof(GameObject)) return Cube(name);
		if (type.IsSubclassOf(typeof(Component))) return Cube(name).AddComponent(type);
		return Activator.CreateInstance(type);
	}

	// Messages are found by name, as Unity finds them.
	static object Send (MonoBehaviour behaviour, string message, params object[] args) {
		MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		return method == null ? null : method.Invoke(behaviour, args);
	}

	static List<MonoBehaviour> Scripts () {
		return GameObject.live.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
	}

	// Runs the coroutine to its next yield; WaitForSeconds counts game time.
	static void Step (MonoBehaviour behaviour) {
		if (behaviour.routine.MoveNext()) behaviour.wakeAt = Time.time + ((behaviour.routine.Current as WaitForSeconds)?.seconds ?? 0);
		else behaviour.routine = null;
	}

	/// <summary>
	/// One frame of 0.02 s times Time.timeScale: Start, Update, coroutines, LateUpdate and OnGUI,
	/// then the objects whose time is up are removed.
	/// </summary>
	public static void Frame () {
		Time.deltaTime = 0.02f * Time.timeScale;
		if (Time.frameCount++ > 0) Time.clock += Time.deltaTime;
		GUI.drawn.Clear();
		List<MonoBehaviour> scripts = Scripts();
		foreach (MonoBehaviour s in scripts.Where(s => !s.started)) {
			s.started = true;
			s.routine = Send(s, "Start") as IEnumerator;
			if (s.routine != null) Step(s);
		}
		foreach (MonoBehaviour s in scripts) Send(s, "Update");
		foreach (MonoBehaviour s in scripts) if (s.routine != null && Time.Reached(s.wakeAt)) Step(s);
		foreach (MonoBehaviour s in scripts) Send(s, "LateUpdate");
		foreach (MonoBehaviour s in scripts) Send(s, "OnGUI");
		GameObject.live.RemoveAll(o => Time.Reached(o.destroyAt));
		Input.keys.Clear();
		GUI.click = null;
	}

	public static void Frames (int count) {
		for (; count > 0 && !Application.quit; count--) Frame();
	}

	public static void Key (params string[] names) {
		foreach (string name in names) Input.keys.Add(Enum.Parse<KeyCode>(name, true));
		Frame();
	}

	public static void Click (float x, float y) {
		GUI.click = new Vector2(x, y);
		Frame();
	}

	// An object tagged so enters the trigger of every script that has OnTriggerEnter.
	public static void Trigger (string tag) {
		GameObject dog = Cube(tag);
		dog.tag = tag;
		foreach (MonoBehaviour s in Scripts()) Send(s, "OnTriggerEnter", dog.Get<Collider>());
	}

	static string level;

	static void Print () {
		Console.WriteLine("frame " + Time.frameCount + ", time " + Time.time.ToString("0.00"));
		foreach (GameObject o in GameObject.live) {
			Renderer renderer = o.Get<Renderer>();
			Vector2 scale = renderer.material.GetTextureScale("_MainTex");
			Console.WriteLine("  " + o.name + " at " + o.Get<Transform>().position + (renderer.enabled ? " shown" : " hidden")
				+ (scale.x == 0 ? "" : ", texture offset " + renderer.material.GetTextureOffset("_MainTex") + " scale " + scale));
		}
		foreach (var d in GUI.drawn) Console.WriteLine("  " + d.kind + " \"" + d.text + "\" " + d.rect);
		if (Application.level != level) Console.WriteLine("level " + (level = Application.level));
		if (Application.quit) Console.WriteLine("quit");
	}

	public static void Main (string[] args) {
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		foreach (string script in args) Add(script);
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null) {
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			switch (word[0]) {
				case "add": foreach (string script in word.Skip(1)) Add(script); break;
				case "frames": Frames(int.Parse(word[1])); break;
				case "key": Key(word.Skip(1).ToArray()); break;
				case "click": Click(float.Parse(word[1]), float.Parse(word[2])); break;
				case "trigger": Trigger(word[1]); break;
				case "stream": Application.streams[word[1]] = float.Parse(word[2]); break;
				default: Console.WriteLine("commands: add NAME..., frames N, key NAME..., click X Y, trigger TAG, stream LEVEL P"); continue;
			}
			Print();
		}
	}
}
