// The engine's part: creates the AudioManager, sends Start, then runs a frame for each input line.
using System;
using UnityEngine;

if (args.Length > 0) PlayerPrefs.SetInt("Sound", int.Parse(args[0]));
var audioManager = new AudioManager { BGMusic = new AudioSource() };
audioManager.BGMusic.Play(); // Play On Awake
audioManager.SendMessage("Start");
Report();
while (Console.ReadLine() is string line)
{
    Input.pressedKey = line == "Delete" ? KeyCode.Delete : null;
    if (int.TryParse(line, out int sound))
    {
        PlayerPrefs.SetInt("Sound", sound);
        audioManager.BGMusicCheck();
    }
    audioManager.SendMessage("Update");
    Report();
}

void Report() => Console.WriteLine($"Sound {PlayerPrefs.GetInt("Sound")}, music {(audioManager.BGMusic.isPlaying ? "playing" : "paused")}");
