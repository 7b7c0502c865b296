/*
 * Abstract Unity component base holding integer health; subclasses define damage and status-effect
 * behaviour.
 */
using UnityEngine;

public abstract class CCharacter : MonoBehaviour, IDamageable
{

    /// <summary>
    /// Anyone can set this directly, bypassing CauseDamage.
    /// </summary>
    public int Health { get; set; }
    public abstract bool CauseDamage(int Damage, MonoBehaviour Source);
    public abstract void addStatusEffect(int HeroIndex, CStatusEfectManager.STATUS_EFFECT statusEffect, float fTime);
    public abstract bool isStatusEffectActivate(CStatusEfectManager.STATUS_EFFECT statusEffect);

}
