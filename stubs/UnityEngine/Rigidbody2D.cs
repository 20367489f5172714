// Stand-in for Unity's Rigidbody2D: mass 1, no gravity.
namespace UnityEngine;

public class Rigidbody2D : Component
{
    public Vector2 linearVelocity;
    public float linearDamping;

    public void AddForce(Vector2 force, ForceMode2D mode) => linearVelocity += force;
}
