// The level's scene and the engine's part: plays a frame for each line of input, its words the keys.
using System;
using UnityEngine;

public class Ride
{
	/// <summary>
	/// Builds level 0 from scratch on each load. Game carries start and timekeeper and is handed
	/// the Body and the four fork and wheel objects. Boost, Cut and Platform stand on the track at
	/// z 2, 5 and 8. Main and the tests find these objects by name, so renaming one breaks those
	/// lookups.
	/// </summary>
	public static void Level()
	{
		start game = new GameObject("Game").AddComponent<start>();
		game.gameObject.AddComponent<timekeeper>();
		GameObject body = game.Body = Place("Body", 0);
		body.tag = "Player";
		body.AddComponent<Rigidbody>();
		body.AddComponent<rotate>();
		body.AddComponent<motor>();
		game.FrontFork = new GameObject("FrontFork");
		game.FrontWheel = new GameObject("FrontWheel");
		game.RearFork = new GameObject("RearFork");
		game.RearWheel = new GameObject("RearWheel");
		new GameObject("BikePoint");
		simplewheelrotate gate = new GameObject("Gate").AddComponent<simplewheelrotate>();
		gate.RotateSpeed = -1;
		gate.oneforthrotate = 1;
		Place("Boost", 2).AddComponent<highspeed>();
		Place("Cut", 5).AddComponent<powercut>();
		Place("Platform", 8).AddComponent<parentdestroy>();
	}

	/// <summary>
	/// Every placed object sits at x 0 and height 1, so Place("Cut", 5) stands at (0, 1, 5).
	/// </summary>
	static GameObject Place(string name, float z)
	{
		GameObject place = new GameObject(name);
		place.transform.position = new Vector3(0, 1, z);
		return place;
	}

	public static void Main()
	{
		Application.levels[0] = Level;
		Application.LoadLevel(0);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Each line replaces the whole key set, so a key counts as held only in frames whose
			// line names it.
			Input.keys = line.Split(' ');
			Application.Frame();
			Transform body = GameObject.Find("Body").transform;
			Console.WriteLine($"{string.Join(" ", GUI.labels)} | body {body.position.z} {body.position.y} {body.eulerAngles.x} | gate {GameObject.Find("Gate").transform.eulerAngles.x} | platform {GameObject.Find("Platform") != null}");
		}
	}
}
