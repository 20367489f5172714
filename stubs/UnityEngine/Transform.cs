// Stand-in for Unity's Transform: a position only, with no rotation or parent.
namespace UnityEngine;

public class Transform : Component
{
    public Vector3 position;

    public void Translate(Vector3 translation) => position += translation;
}
