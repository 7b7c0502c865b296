using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The hero's character: takes damage while alive and keeps each status effect for its time.
/// </summary>
public class CHero : CCharacter
{
	private Dictionary<CStatusEfectManager.STATUS_EFFECT, float> effectEnds = new();

	public override bool CauseDamage(int Damage, MonoBehaviour Source)
	{
		if (Health <= 0)
			return false;
		Health -= Damage;
		return true;
	}

	public override void addStatusEffect(int HeroIndex, CStatusEfectManager.STATUS_EFFECT statusEffect, float fTime)
	{
		effectEnds[statusEffect] = Time.time + fTime;
	}

	public override bool isStatusEffectActivate(CStatusEfectManager.STATUS_EFFECT statusEffect)
	{
		return effectEnds.TryGetValue(statusEffect, out float end) && Time.time < end;
	}
}
