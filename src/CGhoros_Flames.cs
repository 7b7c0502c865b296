/*
 * Runs a growing flame area: after setup it scales up each frame until under one second of
 * duration remains, then stops its particles, disables its collider and destroys itself once the
 * first particle system dies. Hero contacts go to the owner until the owner reports a hit.
 */
using UnityEngine;



public class CGhoros_Flames : MonoBehaviour
{
	public ParticleSystem[]         Particles;

	private CEnemyGhoros			ghoros;

	private bool					used			= false;
	private float					timer			= 0.0f;
	private bool					bbegin			= false;
	private float					FlamesScale		= 0.0f;
	private float					_FlamesExpansionSpeed;
	private bool					IsStopped		= false;

	public void						setUpAttack( CEnemyGhoros Owner, float AttackDuration, float FlamesExpansionSpeed )
	{
		ghoros						= Owner;
		timer						= AttackDuration;
		_FlamesExpansionSpeed		= FlamesExpansionSpeed;
		used						= false;
		// Update does nothing until this is set.
		bbegin						= true;
		IsStopped					= false;
		FlamesScale					= 1.0f;
	}

	void							OnTriggerEnter( Collider col )
	{
		if(!used)
		{
			if(col.CompareTag("hero"))
			{
				if(ghoros.flamesCollider(col.gameObject))
				{
					used		= true;
				}
			}
		}
	}

	void							Update()
	{
		if(bbegin)
		{
			timer	-= Time.deltaTime;

			// For example, duration 3 and speed 0.5 grow the scale from 1 to about 2 over two
			// seconds, leaving the last second for fading.
			if(timer < 1.0f)
			{
				if(!IsStopped)
				{
					for(int i = 0; i < Particles.Length; i++)
					{
						Particles[i].Stop();
					}

					GetComponent<Collider>().enabled	= false;

					IsStopped	= true;
				}
				else
				{
					if(!Particles[0].IsAlive())
					{
						Destroy(gameObject);
					}
				}
			}
			else
			{
				FlamesScale							+= Time.deltaTime * _FlamesExpansionSpeed;
				transform.localScale				= new Vector3(FlamesScale,FlamesScale,FlamesScale);
			}
		}
	}

	public void						PauseFlames()
	{
		// This freezes countdown, growth and cleanup, but trigger contacts are still handled.
		bbegin = false;
	}

	public void						ResumeFlames()
	{
		bbegin = true;
	}
}
