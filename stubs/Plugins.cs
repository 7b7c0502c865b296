// Stand-ins for the plug-ins: GoogleMobileAd, an ad service that shows no ad; NGUI's TweenAlpha; Rewired's namespace.
using System;
using UnityEngine;

namespace Rewired { }

public static class GoogleMobileAd
{
	public static bool IsInited;
	private static bool loaded;
	public static void Init() => IsInited = true;
	public static void LoadInterstitialAd() => loaded = IsInited;

	public static void ShowInterstitialAd()
	{
		if (loaded)
			Console.WriteLine("Interstitial ad shown");
	}
}

/// <summary>
/// Moves its alpha value to a target over a duration of frames; a duration of 0 sets it at once.
/// </summary>
public class TweenAlpha : MonoBehaviour
{
	public float value = 1.0f;
	private float from, to, duration, elapsed;

	public static void Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha tween = go.GetComponent<TweenAlpha>() ?? go.AddComponent<TweenAlpha>();
		tween.value = tween.from = duration > 0 ? tween.value : alpha;
		tween.to = alpha;
		tween.duration = duration;
		tween.elapsed = 0;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		value = from + (to - from) * Math.Min(elapsed / duration, 1);
	}
}
