using UnityEngine;
using UnityEngine.UI;

public class CloseCallAnimation : MonoBehaviour
{
	private bool 	play;
	public 	Text 	block;

	public CloseCallAnimation()
	{
	}

	// Use this for initialization
	void Start ()
	{
		play = false;
		// Stops any clip that starts on load, so it plays only when requested.
		animation.Stop();
	}

	//Update is called every frame, if the MonoBehaviour is enabled.
	void Update ()
	{
		//check if the animation finished playing, if it is then stop the animation
		if(play && !animation.isPlaying)
		{
			animation.Stop();
			play = false;
		}
	}

	public void PlayAnimation()
	{
		animation.Play ();
		// This flag lets Update notice when the clip has ended.
		play = true;
	}

	public void PlayAnimation(string text)
	{
		// The text is set before playing, so the new message shows from the start.
		block.text = text;
		animation.Play ();
		play = true;
	}

}
