/*
 * Captures the console output of Example.Main and checks each printed line. It also checks that no
 * ad is printed when ads are unlocked or the profile is inactive, and tests the hero's damage and
 * status-effect timing.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
	static string Printed(Action run)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		run();
		return output.ToString();
	}

	/// <summary>
	/// Static, so Example.Main runs once and every InlineData case searches the same captured text.
	/// </summary>
	static readonly string ExampleOutput = Printed(Example.Main);

	[Theory]
	[InlineData("Interstitial ad shown")]
	[InlineData("Banner id Island_Player")]
	[InlineData("Music volume 0.4")]
	[InlineData("Flames scale 1.625, paused 1.625; hero hit once in 11 touches, health 90; gone True")]
	[InlineData("Fade alpha 1")]
	[InlineData("Animator enabled False")]
	[InlineData("Light active False")]
	[InlineData("Options x 3, parent x 3")]
	public void ExamplePrintsEachJob(string line)
	{
		Assert.Contains(line + Environment.NewLine, ExampleOutput);
	}

	[Theory]
	[InlineData(true, true)]
	[InlineData(false, false)]
	public void NoAdWhenUnlockedOrProfileInactive(bool unlocked, bool profileActive)
	{
		SceneManager.LoadScene("Level1");
		GameObject profile = new GameObject("Profile");
		profile.AddComponent<CProfile>().unlockedPubli = unlocked;
		profile.SetActive(profileActive);
		new GameObject("Player").AddComponent<AdMobBannerInterstitial>();
		// An empty string means the frame printed nothing, so no interstitial ad line appeared.
		Assert.Equal("", Printed(() => Time.Frame(0.1f)));
	}

	[Fact]
	public void HeroRules()
	{
		CHero hero = new GameObject("Hero").AddComponent<CHero>();
		Assert.False(hero.CauseDamage(10, hero));
		Assert.Equal(0, hero.Health);
		hero.addStatusEffect(0, CStatusEfectManager.STATUS_EFFECT.BURN, 1);
		// Time.time is static and only grows. BURN ends 1 s after it was added, so it still holds
		// 0.5 s later and is over after a further 0.6 s.
		Time.Frame(0.5f);
		Assert.True(hero.isStatusEffectActivate(CStatusEfectManager.STATUS_EFFECT.BURN));
		Time.Frame(0.6f);
		Assert.False(hero.isStatusEffectActivate(CStatusEfectManager.STATUS_EFFECT.BURN));
	}
}
