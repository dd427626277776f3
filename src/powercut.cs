/*
 * At Start, finds the Player-tagged object and sends 200 to its newtorque. While that object stays
 * inside this trigger, each physics step adds force along world y to its rigidbody.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class powercut : MonoBehaviour
{
	public GameObject bike;

	public float force;

	public powercut()
	{
		force = -400;
	}

	public virtual void Start()
	{
		bike = GameObject.FindWithTag("Player");
		bike.SendMessage("newtorque", 200);
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerStay(Collider other)
	{
		if (other.gameObject == bike)
		{
			bike.rigidbody.AddForce(0, force, 0);
		}
	}

	public virtual void Main()
	{
	}
}
