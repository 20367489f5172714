// Stand-in for Unity's Collision2D.
namespace UnityEngine;

public class Collision2D
{
    internal Collision2D(Transform transform) => this.transform = transform;

    public Transform transform { get; }
}
