/*
 * Empty behaviour: no fields, no messages, so attaching it does nothing.
 */
using UnityEngine;

public class HUDController : MonoBehaviour
{
	public HUDController()
	{
	}
}
