/*
 * Spins this object steadily about its local y axis every frame.
 */
using UnityEngine;

public class CarGarageRotator : MonoBehaviour
{
	public CarGarageRotator()
	{
	}

	void Update ()
	{
		// Multiplying by deltaTime gives 30 degrees per second at any frame rate.
		transform.Rotate(new Vector3(0, (-30 * Time.deltaTime), 0));
	}
}
