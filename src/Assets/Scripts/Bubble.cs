/*
 * A pooled enemy whose death only fires the animator's Explode trigger; the spawn manager
 * deactivates the object 0.3 s later, after that animation has had time to start.
 */
using UnityEngine;

public class Bubble : Enemy
{
    [SerializeField] private Sprite bubbleSprite;
    /// <summary>
    /// Hashing the trigger name once avoids converting the string on every Die call.
    /// </summary>
    private readonly int _hashBubbleExplode = Animator.StringToHash("Explode");

    private Animator _animator;
    private SpriteRenderer _renderer;

    private void Awake()
    {
        _animator = GetComponent<Animator>();
        _renderer = GetComponentInChildren<SpriteRenderer>();
    }

    public override void Die()
    {
        _animator.SetTrigger(_hashBubbleExplode);
    }
}
