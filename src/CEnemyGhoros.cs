using UnityEngine;

/// <summary>
/// The Ghoros enemy, owner of the flames that report their contact with the hero here.
/// </summary>
public class CEnemyGhoros : MonoBehaviour
{
	public int FlamesDamage = 10;

	/// <summary>
	/// Damages the hero; returns whether the hit landed.
	/// </summary>
	public bool flamesCollider(GameObject hero)
	{
		return hero.GetComponent<CCharacter>().CauseDamage(FlamesDamage, this);
	}
}
