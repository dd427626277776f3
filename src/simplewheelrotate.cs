/*
 * Spins this object about local x by RotateSpeed degrees each physics step when oneforthrotate is
 * 0.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class simplewheelrotate : MonoBehaviour
{
	public float RotateSpeed;

	public int oneforthrotate;

	public simplewheelrotate()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		if (oneforthrotate == 0)
		{
			transform.Rotate(RotateSpeed, 0, 0);
		}
		else
		{
			// Otherwise it swings back and forth, flipping RotateSpeed's sign whenever the x Euler
			// angle, as an integer, reads 0 or 90.
			if (UnityBuiltins.parseInt(transform.eulerAngles.x) == 90 || UnityBuiltins.parseInt(transform.eulerAngles.x) == 0)
			{
				RotateSpeed *= -1;
			}
			transform.Rotate(RotateSpeed, 0, 0);
		}
	}

	public virtual void Main()
	{
	}
}
