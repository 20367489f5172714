// Stand-in for Unity's ForceMode2D.
namespace UnityEngine;

public enum ForceMode2D
{
    Impulse = 1
}
