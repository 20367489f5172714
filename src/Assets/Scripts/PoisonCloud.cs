/*
 * A temporary area that damages anything damageable inside it and removes itself after its
 * duration.
 */
using UnityEngine;

public class PoisonCloud : MonoBehaviour
{
    [SerializeField] private float duration = 5f;
    [SerializeField] private float damagePerSecond = 10f;

    private void Start()
    {
        // The delay is fixed when the cloud starts, so changing duration later has no effect.
        Destroy(gameObject, duration);
    }

    private void OnTriggerStay2D(Collider2D other)
    {
        if (other.TryGetComponent(out IDamageable target))
        {
            // Scaling by deltaTime spreads the damage over time; with a 0.02 s step, 10 per second
            // deals 0.2 each step.
            target.TakeDamage(damagePerSecond * Time.deltaTime);
        }
    }
}
