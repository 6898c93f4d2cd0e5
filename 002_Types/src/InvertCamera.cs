/*
 * Each frame sets this object's rotation to the inverse of target's rotation.
 */
using System;
using UnityEngine;

[Serializable()]
public class InvertCamera : MonoBehaviour
{
	public Transform target;	

	public void Update()
	{
		this.transform.rotation = Quaternion.Inverse(target.rotation);
	}
}
