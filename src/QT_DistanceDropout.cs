/*
 * Each physics step, shows this object's renderer only while it is within DistanceFromCamera units
 * of CustomCamera.
 */
using UnityEngine;

public class QT_DistanceDropout : MonoBehaviour {

	public Camera CustomCamera;
	public float DistanceFromCamera = 25f;

	void FixedUpdate() 
	{
		GetComponent<Renderer>().enabled = Vector3.Distance(transform.position, CustomCamera.transform.position) <= DistanceFromCamera;
	}
}
