// Does the Unity engine's part for the main menu scene: builds its objects, starts the menu, then presses each button named.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program {
	// Usage: MainMenu [LEVEL [BUTTON...]]
	static void Main (string[] args) {
		if (args.Length > 0) {
			PlayerPrefs.SetInt("level", int.Parse(args[0]));
		}
		GameObject menu = new GameObject();
		menu.AddComponent<AudioSource>();
		MenuManager manager = menu.AddComponent<MenuManager>();
		manager.buttonses = new AudioClip();
		manager.buttonses.name = "button";
		manager.ayarlarekran = new GameObject();
		manager.ayarlarekran.AddComponent<Animator>();
		manager.levelcek = new GameObject().AddComponent<Text>();
		menu.SendMessage("Start");
		Console.WriteLine("Level " + manager.levelcek.text);
		for (int i = 1; i < args.Length; i++) {
			menu.SendMessage(args[i]);
		}
	}
}
