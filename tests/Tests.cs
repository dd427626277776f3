/*
 * Drives Ride's level through the stub player loop and checks what its components do over set
 * numbers of frames. The constructor zeroes the clock and reloads level 0, which empties the scene
 * and any pending waits, then keeps the Body. Play holds one key set for several frames, and At
 * reads a position by object name.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	GameObject body;

	public Tests()
	{
		Time.time = 0;
		Application.levels[0] = Ride.Level;
		Application.LoadLevel(0);
		body = GameObject.Find("Body");
	}

	void Play(int frames, params string[] keys)
	{
		Input.keys = keys;
		for (int i = 0; i < frames; i++)
		{
			Application.Frame();
		}
	}

	Vector3 At(string name) => GameObject.Find(name).transform.position;

	[Fact]
	public void VerticalTiltsTheBody()
	{
		Play(2, "Vertical");
		Play(1, "-Vertical");
		Assert.Equal(3, body.transform.eulerAngles.x);
	}

	[Fact]
	public void GateTurnsBackAt90()
	{
		simplewheelrotate wheel = new GameObject("Wheel").AddComponent<simplewheelrotate>();
		wheel.RotateSpeed = 1;
		Play(100);
		// A plain wheel at speed 1 turns one degree per frame and reaches 100. The gate, built
		// with speed -1 and oneforthrotate 1, is expected at 80 after the same frames.
		Assert.Equal(80, GameObject.Find("Gate").transform.eulerAngles.x);
		Assert.Equal(100, wheel.transform.eulerAngles.x);
	}

	[Fact]
	public void RPutsTheBikeBack()
	{
		Play(9, "Vertical");
		body.transform.position = new Vector3(0, 3, 3);
		GameObject.Find("FrontWheel").transform.position = new Vector3(0, 2, 5);
		Play(1, "r");
		Assert.Equal(new Vector3(0, 1, 0), At("Body"));
		Assert.Equal(new Vector3(0, 0, 2), At("FrontWheel"));
		Assert.Equal(0, body.transform.eulerAngles.x);
		Play(49);
		Assert.True(body.rigidbody.isKinematic);
		Play(1);
		Assert.False(body.rigidbody.isKinematic);
	}

	[Fact]
	public void LReloadsTheLevel()
	{
		Play(9, "Horizontal");
		Play(1, "l");
		Assert.Equal(0, At("Body").z);
	}

	[Fact]
	public void TimerShowsWholeSeconds()
	{
		Play(75);
		Assert.Equal(new[] { "1", "1" }, GUI.labels);
	}

	[Fact]
	public void PlatformFallsASecondAfterThePlayerLands()
	{
		new GameObject("Ball").AddComponent<Rigidbody>().transform.position = At("Platform");
		Play(9);
		body.transform.position = At("Platform");
		Play(50);
		Assert.NotNull(GameObject.Find("Platform"));
		Play(1);
		Assert.Null(GameObject.Find("Platform"));
	}

	[Fact]
	public void PowerCutDrivesAt200AndPressesDown()
	{
		Play(1, "Horizontal");
		// One Horizontal frame adds torque × 0.02 to velocity z, so 4 means a torque of 200;
		// motor's default of 300 would give 6.
		Assert.Equal(4, body.rigidbody.velocity.z);
		body.transform.position = At("Cut");
		Play(3);
		Assert.Equal(-16, body.rigidbody.velocity.y);
	}

	[Fact]
	public void BoostDrivesAt400()
	{
		body.transform.position = At("Boost");
		Play(1);
		Play(1, "Horizontal");
		Assert.Equal(8, body.rigidbody.velocity.z);
	}
}
