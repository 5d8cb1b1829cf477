/*
 * Checks the player and pickup scripts with xUnit against the engine stub. Each test gets a fresh
 * player carrying PlayerEffects and Air that has already received OnEnable and Start. Draw
 * captures what OnGUI prints, and Enter builds a pickup and fires its trigger at a given object.
 * Engine state such as Application.loads, Input.held and PlayerPrefs is static, so it is reset or
 * read relative to a baseline.
 */
using System;
using System.IO;
using SmoothMoves;
using UnityEngine;
using Xunit;

public class Tests {
	GameObject player = new GameObject("Player");
	Air air;
	PlayerEffects fx;

	public Tests() {
		// These statics outlive a test instance, so without this, saved buffs and held buttons
		// from an earlier test would leak in.
		PlayerPrefs.DeleteAll();
		Input.held.Clear();
		Time.deltaTime = 1;
		fx = player.AddComponent<PlayerEffects>();
		air = player.AddComponent<Air>();
		player.SendMessage("OnEnable");
		player.SendMessage("Start");
	}

	static string Draw(GameObject go) {
		var output = new StringWriter();
		// Each call swaps in a new writer, so the returned text holds only this OnGUI's labels,
		// which the stub's Label writes to the console.
		Console.SetOut(output);
		go.SendMessage("OnGUI");
		return output.ToString();
	}

	static GameObject Enter<T>(GameObject other) where T : MonoBehaviour, new() {
		var go = new GameObject("Untagged");
		go.AddComponent<AudioSource>();
		go.AddComponent<T>();
		go.SendMessage("Awake");
		// The Collider is added to other, so the pickup sees that object's tag, "Player" or
		// "Enemy".
		go.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
		return go;
	}

	[Fact]
	public void AirFallsOutOfWaterAndRisesInWaterUpToMax() {
		player.SendMessage("Update");
		Assert.Equal(29, air.air);
		fx.inWater = true;
		player.SendMessage("Update");
		Assert.Equal(30, air.air);
		Assert.Contains("\"Fish Air\" :</color> 30", Draw(player));
	}

	[Fact]
	public void TrapLoadsLevelOnlyForPlayer() {
		// loads is static and grows across tests, so only the change is checked.
		var loads = Application.loads;
		Enter<Traps>(new GameObject("Enemy"));
		player.SendMessage("Update");
		Assert.Equal(loads, Application.loads);
		Enter<Traps>(player);
		player.SendMessage("Update");
		Assert.Equal(loads + 1, Application.loads);
	}

	[Fact]
	public void BucketFillsAirOnlyForPlayer() {
		air.air = 10;
		var ignored = Enter<BuffBucket>(new GameObject("Enemy"));
		Assert.Equal(10, air.air);
		Assert.False(ignored.GetComponent<AudioSource>().isPlaying);
		Assert.True(ignored);
		var bucket = Enter<BuffBucket>(player);
		Assert.Equal(30, air.air);
		Assert.True(bucket.GetComponent<AudioSource>().isPlaying);
		Assert.False(bucket);
	}

	[Fact]
	public void DoubleJumpAndSpeedPickupsTurnTheirLabelsGreen() {
		var before = Draw(player);
		Assert.Contains("<color=red>Pimento Digestive Jump Helper: no", before);
		Assert.Contains("<color=red>Sea Food \"Slide & Glide\" : no", before);
		Enter<BuffDJump>(player);
		Enter<BuffSpeed>(player);
		var after = Draw(player);
		Assert.Contains("<color=green>Pimento Digestive Jump Helper: yes", after);
		Assert.Contains("<color=green>Sea Food \"Slide & Glide\" : yes", after);
	}

	[Fact]
	public void BuffsLastThroughALevelLoad() {
		fx.doubleJump = true;
		player.SendMessage("OnDisable");
		// A separate object stands in for the next level's player; it shares no field with fx.
		var next = new GameObject("Player").AddComponent<PlayerEffects>();
		next.gameObject.SendMessage("OnEnable");
		Assert.True(next.doubleJump);
	}

	[Fact]
	public void StartReloadsAndBackClearsBuffs() {
		var loads = Application.loads;
		fx.boost = true;
		Input.held.Add("Start_1");
		player.SendMessage("Update");
		Assert.Equal(loads + 1, Application.loads);
		Assert.True(fx.boost);
		Input.held.Clear();
		Input.held.Add("Back_1");
		player.SendMessage("Update");
		Assert.Equal(loads + 2, Application.loads);
		Assert.False(fx.boost);
	}

	[Fact]
	public void InputNamesAreConvertedAndGetThePlayerName() {
		var names = player.AddComponent<PlayerInputNameProvider>();
		names.playerName = "1";
		player.SendMessage("Awake");
		Assert.Equal("A_1", names.Get("Jump"));
		Assert.Equal("Fire_1", names.Get("Fire"));
	}

	[Fact]
	public void FishPlaysIdle3() {
		var fish = new GameObject("Untagged");
		var bones = fish.AddComponent<BoneAnimation>();
		fish.AddComponent<FishAnim>();
		fish.SendMessage("Start");
		Assert.Equal("Idle3", bones.clip);
	}
}
