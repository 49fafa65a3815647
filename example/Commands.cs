// The player's part: each typed command is a click, a toggle, time passing or what the enemies'
// own scripts do in the full game, followed by frames of the engine's player loop.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Dispatches on the first word: toggle works only in the main menu, kill and hit only in a map,
/// and any other word, or an argument that does not parse, prints unknown command.
/// </summary>
public static class Commands
{
	public static void Run(string line)
	{
		// At most two parts, the word and the rest of the line; a blank line gives none and is
		// ignored.
		string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
		{
			return;
		}
		string argument = words.Length > 1 ? words[1].Trim() : "";
		// Null outside a map, a case that the kill and hit branch below stops first.
		GameManager game = Scenes.Script as GameManager;
		if (words[0] == "click")
		{
			Click(argument);
		}
		else if (words[0] == "toggle" && Scenes.Script is MainMenuManager menu && (argument == "Music" || argument == "Sound"))
		{
			Toggle toggle = argument == "Music" ? menu.MusicTgl : menu.SoundTgl;
			// Flipped before the handler runs, as a click on the toggle would leave it.
			toggle.isOn = !toggle.isOn;
			if (argument == "Music")
			{
				menu.ToggleMusic();
			}
			else
			{
				menu.ToggleSound();
			}
			PlayerLoop.Frame();
		}
		else if (words[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
		{
			// Whole frames only: seconds × 60, rounded, so wait 1 runs 60 frames and wait 0.02
			// runs one; at timeScale 0 the frames still run but game time stands still.
			for (int frame = 0; frame < Math.Round(seconds / PlayerLoop.FrameLength); frame++)
			{
				PlayerLoop.Frame();
			}
		}
		else if ((words[0] == "kill" || words[0] == "hit") && game == null)
		{
			Console.WriteLine(words[0] + ": no player outside a map");
		}
		else if (words[0] == "kill" && int.TryParse(argument, out int kills))
		{
			// A frame after each kill, so kill 3 runs three frames, 0.05 s at timeScale 1.
			for (int i = 0; i < kills; i++)
			{
				game.targetCounter++;
				game.EnemyCounter++;
				PlayerPrefs.SetInt("CurrentScore", PlayerPrefs.GetInt("CurrentScore") + 1);
				PlayerLoop.Frame();
			}
		}
		else if (words[0] == "hit" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float damage))
		{
			// The Player object holds FPSPlayer, which starts at 100, so hit 30 leaves 70.
			game.Player.GetComponent<FPSPlayer>().hitPoints -= damage;
			PlayerLoop.Frame();
		}
		else if (line.Trim() == "show")
		{
			Show();
		}
		else
		{
			Console.WriteLine("unknown command: " + line.Trim());
		}
	}

	// The scene's button event with that name, then one frame; a button that is not interactable
	// takes no click.
	static void Click(string name)
	{
		// Scenes.Build only sets Script to one of these three types, so the last branch casts
		// without a check.
		if (Scenes.Script is MainMenuManager menu)
		{
			menu.ButtonClick_Event(name);
		}
		else if (Scenes.Script is SceneManager selection)
		{
			// A refused Play returns before the frame, so no time passes.
			if (name == "Play" && !selection.PlayButton.GetComponent<Button>().interactable)
			{
				return;
			}
			selection.Btn_ClickEvents(name);
		}
		else
		{
			((GameManager)Scenes.Script).ButtonClick_Events(name);
		}
		PlayerLoop.Frame();
	}

	/// <summary>
	/// Scene and timeScale, every pref in ordinal key order, then each public field the script
	/// declares itself.
	/// </summary>
	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevelName + ", timeScale " + Number(Time.timeScale));
		Console.WriteLine("prefs:" + string.Concat(PlayerPrefs.Keys.OrderBy(key => key, StringComparer.Ordinal).Select(key => " " + key + "=" + PlayerPrefs.GetInt(key))));
		foreach (FieldInfo field in Scenes.Script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			Console.WriteLine(field.Name + ": " + Describe(field.GetValue(Scenes.Script)));
		}
	}

	/// <summary>
	/// One line per value: a GameObject as active or inactive with its flags, plus its position
	/// unless it is at the origin; an object array as "active 0 3; hidden 1"; null as an empty
	/// string.
	/// </summary>
	static string Describe(object value)
	{
		switch (value)
		{
			case Text text:
				return "\"" + text.text.Replace("\n", "\\n") + "\"";
			case Slider slider:
				return Number(slider.value) + " of " + Number(slider.maxValue);
			case Toggle toggle:
				return toggle.isOn ? "on" : "off";
			case AudioSource audio:
				return audio.isPlaying ? "playing" : "stopped";
			case GameObject gameObject:
				Vector3 position = gameObject.transform.position;
				return (gameObject.activeSelf ? "active" : "inactive")
					+ (gameObject.GetComponent<Button>()?.interactable == false ? ", not interactable" : "")
					+ (Hidden(gameObject) ? ", hidden" : "")
					+ (position.x != 0 || position.y != 0 || position.z != 0 ? " at (" + Number(position.x) + ", " + Number(position.y) + ", " + Number(position.z) + ")" : "");
			case GameObject[] objects:
				string hidden = Indices(objects, Hidden);
				return "active" + Indices(objects, gameObject => gameObject.activeSelf) + (hidden == "" ? "" : "; hidden" + hidden);
			case int[] numbers:
				return string.Join(" ", numbers);
			case float number:
				return Number(number);
			default:
				return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// With no Renderer the result is null, not false, so only a disabled Renderer hides the
	/// object.
	/// </summary>
	static bool Hidden(GameObject gameObject)
	{
		return gameObject.GetComponent<Renderer>()?.enabled == false;
	}

	static string Indices(GameObject[] objects, Func<GameObject, bool> which)
	{
		return string.Concat(Enumerable.Range(0, objects.Length).Where(i => which(objects[i])).Select(i => " " + i));
	}

	static string Number(float number)
	{
		// Invariant culture, up to two decimals: 100, 2.5, and 0.02 for 1/60.
		return number.ToString("0.##", CultureInfo.InvariantCulture);
	}
}
