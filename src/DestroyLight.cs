using UnityEngine;

public class DestroyLight : MonoBehaviour
{
	public	HUDController HUD;
	public DestroyLight()
	{
	}

	// Called when a collider touches this light object (expects a Player tag)
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			audio.Play();
			// Shifts the light 60 units back on z; x and height stay.
			transform.position = new Vector3 (this.transform.position.x, this.transform.position.y , this.transform.position.z - 60);

			// Needs a PlayerController instance already registered.
			PlayerController.GetInstance ().ActivateGodMode ();
		}
	}
}
