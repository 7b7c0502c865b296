using UnityEngine;

/// <summary>
/// Anything that attacks can damage.
/// </summary>
public interface IDamageable
{
	bool CauseDamage(int Damage, MonoBehaviour Source);
}
