/*
 * Hands out the stored points one after another in order, wrapping back to the first after the
 * last.
 */
using System.Linq;
using UnityEngine;

[CreateAssetMenu(fileName = "Sequential", menuName = "PositionProvider/Sequential")]
public class SequentialPositionSource : ScriptableObject, IPositionProvider
{
    private Vector3[] _positions;
    private int _index;

    private Vector3 _currentPosition;
    
    public void SetPositions(Transform[] points)
    {
        // A new list keeps the current index, so the next point comes from wherever the counter
        // stands.
        _positions = points.Select(pos => pos.position).ToArray();
    }
    
    public Vector3 GetPosition()
    {
        _currentPosition = _positions[_index];
        // Example with three points: indices 0, 1, 2, then 0 again.
        _index = (_index + 1) % _positions.Length;
        return _currentPosition;
    }
}
