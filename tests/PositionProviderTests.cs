/*
 * Checks four IPositionProvider implementations against transforms placed at (x, x, 3), drawing 40
 * positions after seeding Unity's random generator. The sequential source cycles through its
 * points in order, and the random source reaches each point. The X sources vary only x between
 * exactly two points and refuse one or three points.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PositionProviderTests
{
    // Points at (x, x, 3).
    private static Transform[] Points(params float[] xs) => xs.Select(x =>
    {
        var point = new GameObject().transform;
        point.position = new Vector3(x, x, 3f);
        return point;
    }).ToArray();

    private static float[] Xs(IPositionProvider source, params float[] points)
    {
        // The seed is set before each run, so the random sources give the same draws on every run.
        UnityEngine.Random.InitState(3);
        source.SetPositions(Points(points));
        return Enumerable.Range(0, 40).Select(_ => source.GetPosition().x).ToArray();
    }

    [Fact]
    public void SequentialAndRandomGiveTheirPoints()
    {
        Assert.Equal(new[] { 1f, 2f, 3f, 1f }, Xs(new SequentialPositionSource(), 1f, 2f, 3f).Take(4));
        Assert.Equal(new[] { 1f, 2f, 3f }, Xs(new RandomPositionSource(), 1f, 2f, 3f).Distinct().Order());
    }

    [Fact]
    public void XRandomGivesAnXBetweenItsPointsAtTheFirstPointsYAndZ()
    {
        var source = new RandomPositionXSource();
        Assert.All(Xs(source, 6f, 2f), x => Assert.InRange(x, 2f, 6f));
        // The first point is 6, so y is 6 and z is the shared 3.
        Assert.Equal((6f, 3f), (source.GetPosition().y, source.GetPosition().z));
    }

    [Fact]
    public void XSequentialRandomRisesAndStartsAgainFromTheLowestWhenLittleRoomIsLeft()
    {
        var (last, restarts) = (0f, 0);
        foreach (var x in Xs(new SequentialRandomPositionXSource(), 10f, 0f))
        {
            // When the last x left 1 or less before the top point 10, a restart is counted and the
            // next x may fall anywhere in [1, 10]; otherwise it must be at least 1 above the last
            // x, e.g. after 4.2 it lies in [5.2, 10].
            restarts += 10f - last <= 1f ? 1 : 0;
            Assert.InRange(x, 10f - last <= 1f ? 1f : last + 1f, 10f);
            last = x;
        }
        Assert.True(restarts > 0);
    }

    [Fact]
    public void XSourcesRefuseAnythingButTwoPoints()
    {
        foreach (var points in new[] { Points(1f), Points(1f, 2f, 3f) })
        {
            Assert.Throws<ArgumentException>(() => new RandomPositionXSource().SetPositions(points));
            Assert.Throws<ArgumentException>(() => new SequentialRandomPositionXSource().SetPositions(points));
        }
    }
}
