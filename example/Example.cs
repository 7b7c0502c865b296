/*
 * Builds a scene by hand in the stub engine, steps it in fixed 0.125 s frames through the local
 * Run loop and prints one line per script's result. The flames run for 5 frames, are paused for 3,
 * then resumed for 20, so the printed scale and hit count show what pausing did and how the attack
 * ended.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays the engine's part: loads the Island scene with the scripts of src/, runs frames and prints each job's result.
/// </summary>
public class Example
{
	public static void Main()
	{
		// Clears the scene list first, so every object created below starts in an empty scene.
		SceneManager.LoadScene("Island");
		// Added before the other objects, so its Awake has already set CProfile.Instance; the
		// volume is set after Awake returns.
		new GameObject("Profile").AddComponent<CProfile>().musicVol = 0.4f;
		AdMobBannerInterstitial ad = new GameObject("Player").AddComponent<AdMobBannerInterstitial>();
		AudioSource audio = new GameObject("Music").AddComponent<AudioSource>();
		audio.gameObject.AddComponent<IntroMusicManager>();

		GameObject hero = new GameObject("Hero") { tag = "hero" };
		Collider heroCollider = hero.AddComponent<Collider>();
		CHero chero = hero.AddComponent<CHero>();
		chero.Health = 100;
		GameObject flames = new GameObject("Flames");
		Collider flamesCollider = flames.AddComponent<Collider>();
		CGhoros_Flames attack = flames.AddComponent<CGhoros_Flames>();
		attack.Particles = new[] { flames.AddComponent<ParticleSystem>() };
		attack.setUpAttack(new GameObject("Ghoros").AddComponent<CEnemyGhoros>(), 2, 1);

		GameObject fade = new GameObject("Fade");
		// Deactivated before Fade is added, so Time.Frame runs no Start or Update on its
		// components.
		fade.SetActive(false);
		fade.AddComponent<Fade>().FadeOut();
		Animator animator = new GameObject("Island").AddComponent<Animator>();
		animator.gameObject.AddComponent<IslandAnimatorManager>().SetAnimatorState(false);
		GameObject light = new GameObject("Light");
		light.AddComponent<LightEffect>();
		Transform parent = new GameObject("Parent").transform;
		Transform options = new GameObject("Options").AddComponent<OptionsDelayedMovement>().transform;
		options.parent = parent;
		parent.position = new Vector3(3, 0, 0);

		int touches = 0;
		void Run(int frames)
		{
			for (int i = 0; i < frames; i++)
			{
				Time.Frame(0.125f);
				// Each frame the flames' collider is still enabled counts as a touch and sends
				// OnTriggerEnter, with the hero's collider, to every component on the flames.
				if (flamesCollider.enabled)
				{
					touches++;
					flames.SendMessage("OnTriggerEnter", heroCollider);
				}
			}
		}

		Run(5);
		float scale = flames.transform.localScale.X;
		attack.PauseFlames();
		Run(3);
		float paused = flames.transform.localScale.X;
		attack.ResumeFlames();
		Run(20);
		Console.WriteLine(string.Join(Environment.NewLine,
			"Banner id " + ad.sceneBannerId,
			"Music volume " + audio.volume,
			"Flames scale " + scale + ", paused " + paused + "; hero hit once in " + touches + " touches, health " + chero.Health + "; gone " + (GameObject.Find("Flames") == null),
			"Fade alpha " + fade.GetComponent<TweenAlpha>().value,
			"Animator enabled " + animator.enabled,
			"Light active " + light.activeInHierarchy,
			"Options x " + options.position.X + ", parent x " + parent.position.X));
	}
}
