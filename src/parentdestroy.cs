/*
 * Destroys this object one second after an object tagged Player collides with it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class parentdestroy : MonoBehaviour
{
	public parentdestroy()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// OnCollisionEnter runs as a coroutine, so the wait doesn't stall the frame; other collisions
	/// end it at once.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision collision)
	{
		if (collision.transform.tag == "Player")
		{
			yield return new WaitForSeconds(1);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
