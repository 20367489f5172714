/*
 * Returns one of the stored points chosen at random each call, from points captured once when they
 * are set.
 */
using System.Linq;
using UnityEngine;

[CreateAssetMenu(fileName = "Random", menuName = "PositionProvider/Random")]
public class RandomPositionSource : ScriptableObject, IPositionProvider
{
    private Vector3[] _positions;
    private int _index;
    
    public void SetPositions(Transform[] points)
    {
        // Positions are copied at this moment, so moving the transforms later does not change the
        // results.
        _positions = points.Select(pos => pos.position).ToArray();
    }
    
    public Vector3 GetPosition()
    {
        // The integer overload excludes the upper bound, so the index runs from 0 to Length-1.
        _index = UnityEngine.Random.Range(0, _positions.Length);
        return _positions[_index];
    }
}
