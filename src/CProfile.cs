using UnityEngine;

/// <summary>
/// The player's profile: music volume, and whether ads have been unlocked by purchase.
/// </summary>
public class CProfile : MonoBehaviour
{
	public static CProfile Instance;

	public float musicVol = 1.0f;
	public bool unlockedPubli;

	void Awake()
	{
		Instance = this;
	}

	public float getMusicVol()
	{
		return musicVol;
	}

	public bool getUnlockedPubli()
	{
		return unlockedPubli;
	}
}
