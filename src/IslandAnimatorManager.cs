/*
 * Caches this object's Animator in Awake so that SetAnimatorState can enable or disable it.
 */
using UnityEngine;

public class IslandAnimatorManager : MonoBehaviour
{
    Animator _anim;

    void Awake()
    {
        _anim = GetComponent<Animator>();
    }

    public void SetAnimatorState(bool state)
    {
        _anim.enabled = state;
    }
}
