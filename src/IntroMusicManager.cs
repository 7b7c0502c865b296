/*
 * Applies the profile's stored music volume to this object's AudioSource at startup.
 */
using UnityEngine;

public class IntroMusicManager : MonoBehaviour {
    AudioSource audioSource;

    CProfile _hProfile;
    void Awake() {
        audioSource = GetComponent<AudioSource>();
    }

    /// <summary>
    /// Unity calls Awake before Start, so audioSource is already assigned here.
    /// </summary>
    void Start() {
        _hProfile = CProfile.Instance;
        audioSource.volume = _hProfile.getMusicVol();
    }
}
