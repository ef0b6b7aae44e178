/*
 * Returns the player's transform; GetInstance stays null until a PlayerController wakes.
 */
using UnityEngine;

public static class PlayerSelector
{
	public static Transform GetTarget()
	{
		return PlayerController.GetInstance().transform;
	}
}
