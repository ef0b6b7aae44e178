using UnityEngine;

/// <summary>
/// Reacts only to colliders whose object carries the Player tag.
/// </summary>
public class BarrierController : MonoBehaviour
{
	public HUDController HUD;
	public BarrierController()
	{
	}

	// Called when a collider touches this barrier (expects a Player tag)

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
		}
	}
}
