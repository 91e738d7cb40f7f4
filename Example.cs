// Plays the engine's part: builds objects and sends them the engine's messages.
using System;
using MadLevelManager;
using UnityEngine;

// GameObject here is the stub one, whose constructor adds a Transform as its first component.
GameObject path = new();
path.AddComponent<WaypointManager>();
foreach (Vector3 point in new[] { new Vector3(1, 0, 1), new Vector3(2, 0, 4), new Vector3(3, 0, 9) })
    path.transform.children.Add(new Transform { position = point });
// Sent after the three child points are added, so the gizmo code sees them.
path.SendMessage("OnDrawGizmos");

GameObject button = new();
button.AddComponent<MadSprite>();
button.AddComponent<ResetProfileScript>();
button.SendMessage("Start");
// MadSprite forwards mouse messages to its delegates, if set; ResetProfileScript receives them
// too.
button.SendMessage("OnMouseEnter");
Console.WriteLine($"hover: scale {button.transform.localScale}");
button.SendMessage("OnMouseExit");
Console.WriteLine($"exit: scale {button.transform.localScale}");
button.SendMessage("OnMouseDown");

// Stays set, so both Update messages below see R held.
Input.held = KeyCode.R;
button.SendMessage("Update");

GameObject hotkey = new();
// Set before Start runs.
hotkey.AddComponent<ResetProfileScript>().resetOnRKey = true;
hotkey.SendMessage("Start");
hotkey.SendMessage("Update");
