// Does the engine's part for one scene.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Drives one cloud object through Awake, Start and six one-second Update frames, printing its
/// position each frame, then prints its sprite colour around two ChangeCurrentColor calls and its
/// active flag after sending Disable.
/// </summary>
static class Scene {
	static void Main ()
	{
		var cloud = new GameObject ();
		var sprite = cloud.AddComponent<SpriteRenderer> ();
		var mover = cloud.AddComponent<CloudMover> ();
		cloud.AddComponent<ObjectOff> ();
		// GetField gives null if CloudMover has no non-public instance field named speed, and
		// SetValue then throws.
		typeof (CloudMover).GetField ("speed", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (mover, 3f);
		cloud.SendMessage ("Awake");
		cloud.SendMessage ("Start");
		Time.deltaTime = 1;
		for (int frame = 1; frame <= 6; frame++) {
			if (frame == 4) {
				cloud.transform.position.y = 1;
				mover.NewPlatformPosition ();
			}
			cloud.SendMessage ("Update");
			Console.WriteLine (cloud.transform.position);
		}
		mover.ChangeCurrentColor ();
		Console.WriteLine (sprite.color);
		sprite.color.r = 1;
		mover.ChangeCurrentColor ();
		Console.WriteLine (sprite.color);
		cloud.SendMessage ("Disable");
		Console.WriteLine (cloud.activeSelf);
	}
}
