/*
 * Sets this object's material render queue to -1 once; Update is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class tree_shadow : MonoBehaviour
{
	public virtual void Start()
	{
		gameObject.GetComponent<Renderer>().material.renderQueue = -1;
	}

	public virtual void Update()
	{
	}
}
