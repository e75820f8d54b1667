// Plays the engine's part for the scripts in src/.
using UnityEngine;

// Drives scripts without an engine: each scene in args gets Update calls with Escape held until
// isPlaying turns false, then a follower camera tracks a target moving along X.
var menu = new BackToMenu ();
Input.keyDown = KeyCode.Escape;
foreach (var scene in args) {
	Application.loadedLevelName = scene;
	// Reset here, since the previous scene's Quit left it false.
	Application.isPlaying = true;
	while (Application.isPlaying) {
		System.Console.WriteLine (Application.loadedLevelName);
		menu.SendMessage ("Update");
	}
}

var mirror = new MirrorCameraFollowPosition { target = new Transform (), rigidbody = new Rigidbody () };
mirror.SendMessage ("Start");
for (int frame = 1; frame <= 3; frame++) {
	mirror.target.position.X = 10 * frame;
	mirror.SendMessage ("LateUpdate");
	System.Console.WriteLine (mirror.transform.position + " " + mirror.transform.TransformDirection (Vector3.UnitZ).ToString ("F1"));
}
