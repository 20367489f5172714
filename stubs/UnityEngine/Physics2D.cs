// Stand-in for Unity's 2D physics: bodies move by their velocity; circle colliders report overlaps.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

internal static class Physics2D
{
    private static HashSet<(CircleCollider2D, CircleCollider2D)> _touching = new();

    internal static void Simulate()
    {
        foreach (var body in Object.FindObjectsOfType<Rigidbody2D>())
        {
            body.linearVelocity *= 1f / (1f + Time.deltaTime * body.linearDamping);
            body.transform.position += (Vector3)(body.linearVelocity * Time.deltaTime);
        }
        var colliders = Object.FindObjectsOfType<CircleCollider2D>();
        var touching = new HashSet<(CircleCollider2D, CircleCollider2D)>();
        for (var i = 0; i < colliders.Length; i++)
        {
            for (var j = i + 1; j < colliders.Length; j++)
            {
                var (a, b) = (colliders[i], colliders[j]);
                if (a.gameObject != b.gameObject && Vector2.Distance(a.transform.position, b.transform.position) < a.radius + b.radius)
                {
                    touching.Add((a, b));
                }
            }
        }
        foreach (var pair in touching)
        {
            Report(pair, _touching.Contains(pair) ? "Stay" : "Enter");
        }
        foreach (var pair in _touching.Except(touching))
        {
            Report(pair, "Exit");
        }
        _touching = touching;
    }

    private static void Report((CircleCollider2D a, CircleCollider2D b) pair, string phase)
    {
        var trigger = pair.a.isTrigger || pair.b.isTrigger;
        Tell(pair.a, pair.b);
        Tell(pair.b, pair.a);

        void Tell(Collider2D self, Collider2D other) =>
            self.gameObject.Send(trigger ? $"OnTrigger{phase}2D" : $"OnCollision{phase}2D", trigger ? other : new Collision2D(other.transform));
    }
}
