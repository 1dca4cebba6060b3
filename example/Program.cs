//Does Unity's part: lays out the team selection screen, starts a Teamselection on each button named on the command line, clicks them in order, then prints what came of it
using System;
using System.Linq;
using UnityEngine;

new GameObject("TeamSelection") { tag = "TeamSelection" };
GameObject pHighlighter = new GameObject("phighlighter") { tag = "phighlighter" };
GameObject oHighlighter = new GameObject("ohighlighter") { tag = "ohighlighter" };
GameObject[] buttons = new GameObject[args.Length];
for (int i = 0; i < args.Length; i++) {
	buttons[i] = new GameObject(args[i]);
	// Each button gets its own x (1, 2, 3...), so the printed positions show which button a
	// highlighter moved to.
	buttons[i].transform.position = new Vector3(i + 1, 0, 0);
	buttons[i].AddComponent<Teamselection>();
}
// The stub never calls Start itself, so every button's Start is sent before any click.
foreach (GameObject button in buttons)
	button.SendMessage("Start");
foreach (GameObject button in buttons)
	button.SendMessage("OnClick");

// GetInt gives 0 for a missing key, so HasKey tells unset apart from a stored 0.
string Pref(string key) => PlayerPrefs.HasKey(key) ? PlayerPrefs.GetInt(key).ToString() : "unset";
Console.WriteLine("PlayerMat: " + Pref("PlayerMat") + ", player: " + (Constants.player ?? "none"));
Console.WriteLine("OpponentMat: " + Pref("OpponentMat") + ", oponent: " + (Constants.oponent ?? "none"));
Console.WriteLine("scenetoload: " + Constants.scenetoload);
Console.WriteLine("phighlighter at " + pHighlighter.transform.position + ", ohighlighter at " + oHighlighter.transform.position);
foreach (GameObject button in buttons)
	Console.WriteLine("button " + button.name + " at " + button.transform.position);
Console.WriteLine("scene: " + string.Join(", ", GameObject.FindObjectsOfType<GameObject>().Select(obj => obj.name)));
