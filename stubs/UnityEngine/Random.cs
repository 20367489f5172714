// Stand-in for Unity's Random, on System.Random.
using System;

namespace UnityEngine;

public static class Random
{
    private static System.Random _random = new System.Random();

    public static Vector2 insideUnitCircle
    {
        get
        {
            var angle = Range(0f, 2f * MathF.PI);
            return new Vector2(MathF.Cos(angle), MathF.Sin(angle)) * MathF.Sqrt(Range(0f, 1f));
        }
    }

    public static void InitState(int seed) => _random = new System.Random(seed);

    public static float Range(float minInclusive, float maxInclusive) => minInclusive + (float)_random.NextDouble() * (maxInclusive - minInclusive);

    public static int Range(int minInclusive, int maxExclusive) => _random.Next(minInclusive, maxExclusive);
}
