// Example host: plays Unity's part for the game's scripts. It builds the scene they expect, then reads
// standard input one event a line, sends it as Unity would, and prints the state after it.
using System;
using System.Globalization;
using UnityEngine;

ButtonDialog dialog = Scene.Build();

string line;
while ((line = Console.ReadLine()) != null) {
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	float Number(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
	switch (words[0]) {
	case "pause": dialog.PauseScreen(); break;
	case "resume": dialog.ResumeScreen(); break;
	case "home": dialog.HomeScreen(); break;
	case "hit":
		GameObject boat = new GameObject("Boat");
		boat.AddComponent<Collider>();
		boat.AddComponent<AudioSource>();
		boat.AddComponent<ScoreManeger>().hitSound = new AudioClip { name = "hit" };
		boat.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject(words[1]) });
		break;
	case "wait": Time.Advance(Number(1)); break;
	case "screen":
		Screen.width = (int)Number(1);
		Screen.height = (int)Number(2);
		break;
	case "gui":
		GUITexture texture = new GameObject("GUI").AddComponent<GUITexture>();
		texture.pixelInset = new Rect(Number(1), Number(2), Number(3), Number(4));
		texture.gameObject.AddComponent<MultiresolutionObject>();
		texture.gameObject.SendMessage("Start");
		Console.WriteLine("pixelInset " + texture.pixelInset);
		break;
	case "gizmos":
		DrawGizmos gizmos = new GameObject("Gizmos").AddComponent<DrawGizmos>();
		gizmos.target = new GameObject("Target").transform;
		gizmos.target.position = new Vector3(Number(1), Number(2), Number(3));
		gizmos.gameObject.SendMessage("OnDrawGizmos");
		break;
	}
	Console.WriteLine("pauseBool=" + ButtonDialog.pauseBool + " timeScale=" + Time.timeScale
		+ " pauseDialog=" + dialog.pauseDialog.activeSelf + " joyStick=" + dialog.JoyStick.activeSelf
		+ " UIButtons=" + dialog.UIButtons.activeSelf + " score=" + GameManeger.score + " level=" + Application.loadedLevelName);
}

// The scene the scripts expect, with Start sent to ButtonDialog; the tests build it here too.
public static class Scene {

	public static ButtonDialog Build(){
		new GameObject("Admob").AddComponent<GoogleMobileAdsDemoScript>();
		ButtonDialog dialog = new GameObject("Canvas").AddComponent<ButtonDialog>();
		dialog.pauseDialog = new GameObject("PauseDialog");
		dialog.UIButtons = new GameObject("UIButtons");
		dialog.JoyStick = new GameObject("JoyStick");
		dialog.gameObject.SendMessage("Start");
		return dialog;
	}
}
