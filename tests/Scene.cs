using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: each starts with no saved prefs and time running, loads a scene as the
/// example does and plays it with the example's commands, catching what it prints.
/// </summary>
public abstract class Scene
{
	public const int MainMenu = 0, SceneSelection = 1, Aztec = 2;

	readonly StringWriter output = new StringWriter();

	static Scene()
	{
		Scenes.Register();
	}

	protected Scene()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Console.SetOut(output);
		Console.SetError(output);
	}

	/// <summary>Saves the prefs given as key, value pairs, then loads the scene.</summary>
	protected static void Load(int scene, params object[] prefs)
	{
		for (int i = 0; i < prefs.Length; i += 2)
		{
			PlayerPrefs.SetInt((string)prefs[i], (int)prefs[i + 1]);
		}
		PlayerLoop.Load(scene);
	}

	protected static void Run(params string[] lines)
	{
		foreach (string line in lines)
		{
			Commands.Run(line);
		}
	}

	protected string Printed => output.ToString();

	protected int Count(string text)
	{
		return Printed.Split(text).Length - 1;
	}

	protected static MainMenuManager Menu => (MainMenuManager)Scenes.Script;

	protected static SceneManager Selection => (SceneManager)Scenes.Script;

	protected static GameManager Game => (GameManager)Scenes.Script;
}
