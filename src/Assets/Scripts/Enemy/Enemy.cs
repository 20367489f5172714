/*
 * Base for enemies with health and speed, where damage lowers health and calls the subclass's Die
 * at zero or below.
 */
using UnityEngine;

public abstract class Enemy : MonoBehaviour
{
    public float Health { get; protected set; }
    public float Speed { get; protected set; }

    public abstract void Die();
    
    public virtual void TakeDamage(float amount)
    {
        // Example: health 10 hit by 4 three times goes 6, 2, -2, and Die runs on the third hit.
        Health -= amount;
        if (Health <= 0)
        {
            Die();
        }
    }
}
