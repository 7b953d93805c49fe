/*
 * Asks the application to quit from Update, which means it quits on the first frame once this
 * component is active.
 */
using System;
using UnityEngine;

[Serializable]
public class exit : MonoBehaviour
{
	public exit()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}
