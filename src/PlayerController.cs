/*
 * Awake stores the static instance; ActivateGodMode only ever sets godMode true.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public static PlayerController instance;

	public bool godMode;

	public PlayerController()
	{
	}

	void Awake()
	{
		instance = this;
	}

	public static PlayerController GetInstance()
	{
		return instance;
	}

	public void ActivateGodMode()
	{
		godMode = true;
	}
}
