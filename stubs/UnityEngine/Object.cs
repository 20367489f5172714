// Stand-in for Unity's UnityEngine.Object: a destroyed Object is false as a bool.
using System.Linq;

namespace UnityEngine;

public class Object
{
    public string name;

    internal bool Destroyed { get; set; }

    public static implicit operator bool(Object obj) => obj is not null && !obj.Destroyed;

    public static GameObject Instantiate(GameObject original) => original.Copy(original.transform.position);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => original.Copy(position);

    public static void Destroy(GameObject obj, float t = 0f) => Engine.Destroy(obj, t);

    public static T[] FindObjectsOfType<T>() => GameObject.All.Where(g => g.Alive).SelectMany(g => g.Components.OfType<T>()).ToArray();
}
