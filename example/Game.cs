// Plays the game's part: a frame a line of input, pressing the key it names. Args: guest, lobby.
using System;
using TrailbreakersUtils;
using UnityEngine;

TbUtils.IsServer = Array.IndexOf(args, "guest") < 0;
TbUtils.GameStatePlaying = Array.IndexOf(args, "lobby") < 0;
var plugin = new Trailbreaker.Time();
plugin.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.Pressed = Enum.IsDefined(typeof(KeyCode), line) ? Enum.Parse<KeyCode>(line) : KeyCode.None;
    plugin.Update();
    Console.WriteLine(Time.timeScale);
}
