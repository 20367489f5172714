// Stand-in for Unity's CircleCollider2D, centred on its object.
namespace UnityEngine;

public class CircleCollider2D : Collider2D
{
    public float radius = 0.5f;
}
