// The engine's part for the example and the tests: builds each scene's objects as its scene file
// would, with the scripts' public fields filled as their inspectors would.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>The loaded scene's script: MainMenuManager, SceneManager or GameManager.</summary>
	public static MonoBehaviour Script;

	/// <summary>Registers the scenes in build order.</summary>
	public static void Register()
	{
		// Registration order is the build index: MainMenu 0, SceneSelection 1, then Aztec 2 to
		// Vertigo 5.
		PlayerLoop.Register("MainMenu", () => Build<MainMenuManager>("MainMenu", null));
		PlayerLoop.Register("SceneSelection", () => Build<SceneManager>("SceneSelection", null));
		foreach (string map in new[] { "Aztec", "Dust", "Nuke", "Vertigo" })
		{
			PlayerLoop.Register(map, BuildMap);
		}
	}

	static void BuildMap()
	{
		GameObject player = new GameObject("FPS Player");
		player.AddComponent<FPSPlayer>();
		// The camera shares the player's object, so the Player field and each enemy's dropout
		// camera lead to the object that holds FPSPlayer.
		Build<GameManager>("GameManager", player.AddComponent<Camera>());
	}

	static void Build<T>(string name, Camera playerCamera) where T : MonoBehaviour, new()
	{
		// Created before the script, so the player loop runs its Awake and Start before the
		// script's.
		new GameObject("adMob").AddComponent<GoogleMobileAdsDemoScript>();
		T script = new GameObject(name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			// When Fill returns null, the field keeps its initial value.
			field.SetValue(script, Fill(field.Name, field.FieldType, playerCamera) ?? field.GetValue(script));
		}
		Script = script;
	}

	static object Fill(string name, Type type, Camera playerCamera)
	{
		if (name == "Player")
		{
			return playerCamera.gameObject;
		}
		if (type == typeof(GameObject))
		{
			GameObject gameObject = new GameObject(name);
			// Only the two arrows and Play start active.
			gameObject.SetActive(name == "NextButton" || name == "PreviousButton" || name == "PlayButton");
			if (name == "PlayButton")
			{
				gameObject.AddComponent<Button>();
			}
			return gameObject;
		}
		if (typeof(Component).IsAssignableFrom(type))
		{
			// The type is known only at run time, so AddComponent is called by reflection.
			Component component = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(name), null);
			if (component is Slider slider)
			{
				// 4 for the loading bar, 100 for health to match FPSPlayer's starting hit points,
				// 15 otherwise.
				slider.maxValue = name == "LoadingSlider" ? 4 : name == "PlayerHP_Slider" ? 100 : 15;
			}
			return component;
		}
		if (type == typeof(GameObject[]))
		{
			// 5 positions, 15 spawners, 20 enemies, otherwise 4; every element starts inactive.
			GameObject[] objects = new GameObject[name == "PlayerPositions" ? 5 : name == "SpawnerObject" ? 15 : name == "Arr_Enemies" ? 20 : 4];
			for (int i = 0; i < objects.Length; i++)
			{
				objects[i] = new GameObject(name + i);
				objects[i].SetActive(false);
				if (name == "PlayerPositions")
				{
					// Position i is (10(i+1), i+1, -(i+1)), so index 2 is (30, 3, -3).
					objects[i].transform.position = new Vector3(10 * (i + 1), i + 1, -(i + 1));
				}
				if (name == "Arr_Enemies")
				{
					// Enemy i stands at z = 2(i+1), from 2 to 40, with a Renderer and the player's
					// camera for its dropout script.
					objects[i].transform.position = new Vector3(0, 0, 2 * (i + 1));
					objects[i].AddComponent<Renderer>();
					objects[i].AddComponent<QT_DistanceDropout>().CustomCamera = playerCamera;
				}
			}
			return objects;
		}
		if (type == typeof(int[]))
		{
			int[] numbers = new int[name == "MaxObject" ? 15 : 0];
			for (int i = 0; i < numbers.Length; i++)
			{
				// MaxObject holds 3 to 17; other int arrays are empty.
				numbers[i] = i + 3;
			}
			return numbers;
		}
		// Unity serializes a public string as empty, never null.
		return type == typeof(string) ? "" : null;
	}
}
