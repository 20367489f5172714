// Stand-in for Unity's SpriteRenderer: draws nothing.
namespace UnityEngine;

public class SpriteRenderer : Component
{
}
