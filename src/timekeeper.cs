/*
 * Each GUI pass, draws the seconds since the game started, as an integer, in a 100 by 20 label at
 * screen point (1300, 10).
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class timekeeper : MonoBehaviour
{
	public timekeeper()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(1300f, 10f, 100f, 20f), string.Empty + UnityBuiltins.parseInt(Time.time));
	}

	public virtual void Main()
	{
	}
}
