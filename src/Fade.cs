/*
 * Each method snaps this object's alpha to a start value, activates the object, then tweens alpha
 * to the end value.
 */
using UnityEngine;

public class Fade : MonoBehaviour 
{
	private void Start()
	{
		
	}

	public void FadeIn()
	{	
		// A zero duration sets alpha at once, so the object shows fully opaque before tweening to
		// transparent over one second.
		TweenAlpha.Begin(this.gameObject, 0, 1);
		gameObject.SetActive(true);
		TweenAlpha.Begin(this.gameObject, 1, 0);
	}

	public void FadeInScene()
	{	
		TweenAlpha.Begin(this.gameObject, 0, 1);
		gameObject.SetActive(true);
		TweenAlpha.Begin(this.gameObject, 2.5f, 0);
	}

	public void FadeOut()
	{	
		TweenAlpha.Begin(this.gameObject, 0, 0);
		gameObject.SetActive(true);
		TweenAlpha.Begin(this.gameObject, 1, 1);
	}
}
