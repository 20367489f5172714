// Stand-in for Unity's Color: Gizmos draws nothing, so a Color holds nothing.
namespace UnityEngine;

public struct Color
{
    public static Color green => new Color();
    public static Color red => new Color();
}
