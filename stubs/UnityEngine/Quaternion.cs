// Stand-in for Unity's Quaternion: the stand-in keeps no rotation.
namespace UnityEngine;

public struct Quaternion
{
    public static Quaternion identity => new Quaternion();
}
