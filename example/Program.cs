// Does the engine's part: a frame of 0.02 s for each key named.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

var anim = new Animator ();
var player = new NewBehaviourScript { components = { anim, new CharacterController () } };
Time.deltaTime = 0.02f;
Call ("Start");
foreach (var key in args) {
	// Saving the previous key lets GetKeyDown fire only on a key's first frame, so a key named
	// twice in a row counts as held.
	Input.last = Input.held;
	// A name that fails to parse sets held to None.
	Enum.TryParse (key, true, out Input.held);
	Call ("Update");
	Console.WriteLine ($"{key}: walk {anim.bools.GetValueOrDefault ("walk")}, facing {player.transform.eulerAngles.y}");
}

void Call (string name) => typeof (NewBehaviourScript).GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (player, null);
