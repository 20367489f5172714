// Stand-in for Unity's Sprite: no art.
namespace UnityEngine;

public class Sprite : Object
{
}
