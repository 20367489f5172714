// Stand-in for Unity's Mathf.
using System;

namespace UnityEngine;

public static class Mathf
{
    public static float Min(float a, float b) => Math.Min(a, b);

    public static float Max(float a, float b) => Math.Max(a, b);

    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
}
