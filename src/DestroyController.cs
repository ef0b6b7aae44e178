using System;
using UnityEngine;

public class DestroyController : MonoBehaviour
{
	public static DestroyController instance;

	public GameObject lightObject;

	/// <summary>
	/// Lane x positions, mirrored around zero.
	/// </summary>
	private float[] lane = new float[4];

	public DestroyController()
	{
	}

	void Awake()
	{
		// A static reference, so the last DestroyController to wake is the one returned.
		instance = this;

		lane [0] = -8.5f;
		lane [1] = -3.2f;
		lane [2] = 3.2f;
		lane [3] = 8.5f;

		// Camera.main must already exist here.
		SetPosition ();
	}

	public static DestroyController GetInstance()
	{
		return instance;
	}

	void Update()
	{

	}

	public void SetPosition()
	{
		// Example: lane 2 with camera z 100 gives x 3.2 and z from 900 to 1899.
		lightObject.transform.position 	= new Vector3 (lane [DecideLane ()], lightObject.transform.position.y, Camera.main.transform.position.z + DecideDistance()); 
		//				   RANDOM X position in lane											Keep the height of lights					current z-position  + random Z distance to spawn drop light
	}

	public void Reposition()
	{
		lightObject.transform.position 	= new Vector3 (lane [DecideLane ()], lightObject.transform.position.y, Camera.main.transform.position.z + DecideDistance()); 
		//				   RANDOM X position in lane											Keep the height of lights					current z-position  + random Z distance to spawn drop light
	}

	int DecideLane()
	{
		// The integer Range excludes its maximum, so 0 to 3 covers the four lanes.
		return 	UnityEngine.Random.Range(0, lane.Length);
	}

	int DecideDistance()
	{
		return 	UnityEngine.Random.Range(800,1800);
	}

}
