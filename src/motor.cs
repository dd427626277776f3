/*
 * Each physics step pushes the rigidbody along z by the Horizontal axis times torque, which stays
 * 300 until newtorque replaces it.
 */
using System;
using UnityEngine;

[Serializable]
public class motor : MonoBehaviour
{
	public float torque;

	public motor()
	{
		torque = 300;
	}

	public virtual void newtorque(float value)
	{
		torque = value;
	}

	public virtual void FixedUpdate()
	{
		rigidbody.AddForce(0, 0, Input.GetAxis("Horizontal") * torque);
	}
}
