/*
 * Moves its body straight down at a constant speed by overwriting its velocity each physics step.
 */
using UnityEngine;

public class MoveController : MonoBehaviour
{
    [SerializeField] private float velocity;
    
    private Rigidbody2D _rigidbody;

    private void Awake()
    {
        _rigidbody = GetComponent<Rigidbody2D>();
    }

    private void FixedUpdate()
    {
        // Velocity 2 gives (0, -2); any other velocity on this body is replaced every step.
        _rigidbody.linearVelocity = Vector2.up * -velocity;
    }
}
