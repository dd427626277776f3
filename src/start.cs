/*
 * Resets the bike over a spawn point when R is pressed and reloads the current scene when L is
 * pressed. BikePoint is looked up by name in Start. Body, FrontFork, FrontWheel, RearFork and
 * RearWheel must all be assigned before R is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class start : MonoBehaviour
{
	public GameObject Bike;

	public GameObject FrontFork;

	public GameObject FrontWheel;

	public GameObject RearFork;

	public GameObject RearWheel;

	public GameObject Body;

	public GameObject BikePoint;

	public start()
	{
	}

	public virtual void Start()
	{
		BikePoint = GameObject.Find("BikePoint");
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown("r"))
		{
			StartCoroutine(resetposition());
		}
		if (Input.GetKeyDown("l"))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
	}

	public virtual IEnumerator resetposition()
	{
		// Making Body kinematic stops physics from moving it while it is repositioned and for the
		// one second afterwards.
		Body.rigidbody.isKinematic = true;
		// The body goes one unit above the spawn point, and the other parts move with it.
		Vector3 shift = BikePoint.transform.position + new Vector3(0, 1, 0) - Body.transform.position;
		// Every part gets the same offset, so the parts keep their spacing. E.g. BikePoint (0,0,0)
		// and Body (5,0,2) give shift (-5,1,-2), which puts Body at (0,1,0).
		Body.transform.position += shift;
		FrontFork.transform.position += shift;
		FrontWheel.transform.position += shift;
		RearWheel.transform.position += shift;
		RearFork.transform.position += shift;
		// Only Body's local rotation is reset; the forks and wheels keep their rotations.
		Body.transform.localRotation = Quaternion.identity;
		yield return new WaitForSeconds(1);
		Body.rigidbody.isKinematic = false;
	}

	public virtual void Main()
	{
	}
}
