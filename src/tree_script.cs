/*
 * Sets this object's material render queue to -99 once at start; Update is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class tree_script : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		GetComponent<Renderer>().material.renderQueue = -99;
	}

	public virtual void Update()
	{
	}
}
