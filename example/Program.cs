/*
 * Runs the game's scripts from the console. Build fills a name-keyed scene and sends Awake,
 * OnEnable and Start in that order. Each input line then becomes one frame of water, pickup
 * triggers and held buttons, followed by Update and OnGUI to every object. A rise in
 * Application.loads ends the frame with OnDisable and a fresh Build.
 */
using System;
using System.Collections.Generic;
using SmoothMoves;
using UnityEngine;

var scene = new Dictionary<string, GameObject>();
GameObject player = null;
var loads = 0;
Time.deltaTime = 1;

void Send(string message) {
	foreach (var go in scene.Values)
		if (go) go.SendMessage(message);
}

GameObject Add<T>(string name) where T : Component, new() {
	// Repeated names add to one object, which is how the player collects four components.
	if (!scene.ContainsKey(name)) scene[name] = new GameObject(name == "player" ? "Player" : "Untagged");
	scene[name].AddComponent<T>();
	return scene[name];
}

void Build() {
	scene.Clear();
	Add<PlayerEffects>("player");
	Add<Air>("player");
	Add<Collider>("player");
	player = Add<PlayerInputNameProvider>("player");
	player.GetComponent<PlayerInputNameProvider>().playerName = "1";
	Add<BuffBucket>("bucket").AddComponent<AudioSource>();
	Add<BuffDJump>("djump").AddComponent<AudioSource>();
	Add<BuffSpeed>("speed").AddComponent<AudioSource>();
	Add<Traps>("trap");
	Add<BoneAnimation>("fish");
	Add<FishAnim>("fish");
	Send("Awake");
	Send("OnEnable");
	Send("Start");
	Console.WriteLine("fish plays " + scene["fish"].GetComponent<BoneAnimation>().clip);
	loads = Application.loads;
}

Build();
for (string line; (line = Console.ReadLine()) != null;) {
	Console.WriteLine("> " + line);
	var fx = player.GetComponent<PlayerEffects>();
	fx.inWater = false;
	Input.held.Clear();
	foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries)) {
		if (word == "water") fx.inWater = true;
		else if (word is "bucket" or "djump" or "speed" or "trap") {
			// A picked-up object that was destroyed tests false, so repeating its word does
			// nothing until the next Build.
			if (scene[word]) scene[word].SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		} else {
			var button = player.GetComponent<PlayerInputNameProvider>().Get(word);
			Input.held.Add(button);
			Console.WriteLine("holds " + button);
		}
	}
	Send("Update");
	Send("OnGUI");
	if (Application.loads > loads) {
		Console.WriteLine("level loaded");
		Send("OnDisable");
		Build();
	}
}
Send("OnDisable");
