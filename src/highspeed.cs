/*
 * On entering any trigger, sends newSpeed to newtorque on the Player-tagged object and sets flag
 * to 1. The next Update stores TimeLimit as activetime seconds from now and moves flag to 2, so
 * this happens once per entry. OnGUI shows elapsed time as an integer.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class highspeed : MonoBehaviour
{
	public float newSpeed;

	public GameObject bike;

	internal float TimeLimit;

	public float activetime;

	internal int flag;

	public highspeed()
	{
		newSpeed = 400;
		activetime = 2;
	}

	public virtual void Start()
	{
		bike = GameObject.FindWithTag("Player");
	}

	public virtual void Update()
	{
		if (flag == 1)
		{
			TimeLimit = Time.time + activetime;
			flag = 2;
		}
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(1300f, 10f, 100f, 20f), string.Empty + UnityBuiltins.parseInt(Time.time));
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		bike.SendMessage("newtorque", newSpeed);
		flag = 1;
	}

	public virtual void Main()
	{
	}
}
