// The start: plays the game's scenes from the main menu on, one command a line on standard input.
using UnityEngine;

Scenes.Register();
PlayerLoop.Load(0);
string line;
while ((line = System.Console.ReadLine()) != null)
{
	Commands.Run(line);
}
