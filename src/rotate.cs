/*
 * Each physics step, tilts this object about its local x axis by the Vertical input axis times
 * three degrees.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class rotate : MonoBehaviour
{
	public rotate()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void FixedUpdate()
	{
		transform.Rotate(Input.GetAxis("Vertical") * 3, 0, 0);
	}

	public virtual void Main()
	{
	}
}
