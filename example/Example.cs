// Plays Unity's part: makes the objects, runs the frames and reports the triggers.
using System;
using System.Numerics;
using UnityEngine;

public static class Example
{
	public static void Main (string[] args)
	{
		// Expects four numbers: pickup x and z, then drop-off x and z; fewer arguments throw.
		PickUp (float.Parse (args[0]), float.Parse (args[1]));
		DropOff (float.Parse (args[2]), float.Parse (args[3]));
	}

	public static Pick PickUp (float x, float z)
	{
		Pick pick = new GameObject ().AddComponent<Pick> ();
		pick.pickPoint = new GameObject { tag = "CharIn" };
		pick.pickPoint.transform.position = new Vector3 (x, 0, z);
		pick.SittingCharacter = new GameObject ();
		// Starts hidden; the pickup test expects it shown after the walk.
		pick.SittingCharacter.SetActive (false);
		Player_Collision_Scrip.isPicked = true;
		Walk (pick, pick.pickPoint);
		return pick;
	}

	public static Drop DropOff (float x, float z)
	{
		Drop drop = new GameObject ().AddComponent<Drop> ();
		drop.DropPoint = new GameObject { tag = "CharOut" };
		drop.DropPoint.transform.position = new Vector3 (x, 0, z);
		Player_Collision_Scrip.isParked = true;
		Walk (drop, drop.DropPoint);
		return drop;
	}

	static void Walk (MonoBehaviour passenger, GameObject point)
	{
		GameObject body = passenger.gameObject;
		// Added before Start is sent, so the passenger has an Animator from its first call.
		body.AddComponent<Animator> ();
		passenger.SendMessage ("Start");
		Time.deltaTime = 0.1f;
		// Stops after 1000 frames of 0.1 s, or once the passenger is hidden or flagged destroyed.
		for (int frame = 0; frame < 1000 && body.activeSelf && !body.destroyed; frame++)
		{
			passenger.SendMessage ("Update");
			// Within 0.25 units a fresh Collider is added and sent each frame, so the trigger may
			// fire more than once.
			if (Vector3.Distance (passenger.transform.position, point.transform.position) <= 0.25f)
			{
				passenger.SendMessage ("OnTriggerEnter", point.AddComponent<Collider> ());
			}
		}
		Console.WriteLine (point.tag + " at " + passenger.transform.position.ToString ("F1"));
	}
}
