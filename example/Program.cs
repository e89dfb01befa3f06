using System;
using System.Collections.Generic;
using System.Reflection;
using CodeStage.AntiCheat.Examples;
using UnityEngine;
using UnityEngine.UI;

// Plays the Unity player's part: loads the scripts, clicks, shows tips, plays frames.
public static class Program {

	/// <summary>
	/// Stays filled between calls to Main, and a later load overwrites entries that have the same
	/// field name.
	/// </summary>
	static Dictionary<string, Component> scene = new();

	static T Load<T> () where T : Component {
		T script = new GameObject(typeof(T).Name).AddComponent<T>();
		// DeclaredOnly skips inherited fields, so only fields that T itself declares are wired.
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			if (field.FieldType.IsSubclassOf(typeof(Component)))
				field.SetValue(script, scene[field.Name] = new GameObject(field.Name).AddComponent(field.FieldType));
		script.gameObject.SendMessage("Awake");
		return script;
	}

	public static void Main (string[] args) {
		Open_Panel open = Load<Open_Panel>();
		open.no = new GameObject("no");
		open.no.SetActive(false);
		Load<MissionsPanel>().missions = new[] { new GameObject("Forest"), new GameObject("Desert"), new GameObject("Sea"), new GameObject("Moon") };
		Transform tip = Load<Panel_Tip>().transform;
		Load<Particle_fail_UGUI>();
		Transform cube = Load<ActRotatorExample>().transform;
		Console.WriteLine("Fail panel " + ((BoxCollider2D)scene["_containter"]).size);
		foreach (string arg in args)
			if (scene.ContainsKey(arg)) scene[arg].gameObject.SendMessage("OnPointerClick");
			else Panel_Tip.Tip(arg);
		Console.WriteLine($"Music muted {open.MusicAudio.mute}, no shown {open.no.activeSelf}");
		Time.deltaTime = 0.1f;
		// Fifteen frames of 0.1 seconds each give 1.5 seconds of play time.
		for (int frame = 0; frame < 15; frame++) {
			cube.gameObject.SendMessage("Update");
			tip.gameObject.SendMessage("Update");
			Console.WriteLine($"Cube at {cube.eulerAngles.y}°, tip '{((Text)scene["_tip"]).text}' shown {tip.gameObject.activeSelf}, scale {tip.localScale.x}, y {tip.position.y}");
		}
	}
}
