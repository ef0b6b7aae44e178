using UnityEngine;

public class CameraController : MonoBehaviour
{
	public	Transform 	target;
	public	float 		distance;
	public	float 		smooth;

	public CameraController()
	{
	}

	void Start()
	{
		target = PlayerSelector.GetTarget();
	}

	// Called every frame to move the camera. Camera movement can occur after object movements call all the Updates
	// Use if your code must be called after all physics calculations.
	void LateUpdate()
	{
		// Height stays fixed; x follows the target and z trails it by distance.
		transform.position = new Vector3 (target.position.x, this.transform.position.y, target.position.z - distance);
	}
}
