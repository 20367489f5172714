/*
 * Returns points along a horizontal line whose x moves right in random steps of at least one unit,
 * starting again from the left once the right end is close. It needs exactly two points; their x
 * values set the range, and y and z come from the first point.
 */
using System;
using System.Linq;
using UnityEngine;

[CreateAssetMenu(fileName = "XSequentialRandom", menuName = "PositionProvider/XSequentialRandom")]
public class SequentialRandomPositionXSource : ScriptableObject, IPositionProvider
{
    private readonly float _xOffset = 1f;
    
    private Vector3[] _positions;
    
    private float _minX;
    private float _maxX;
    private float _lastX;

    private Vector3 _currentPosition;
    private float _range;
    private float _randomX;
    
    public void SetPositions(Transform[] points)
    {
        if (points.Length != 2)
        {
            throw new ArgumentException("This class requires exactly two points.");
        }
        
        _positions = points.Select(point => point.position).ToArray();
        
        _minX = Mathf.Min(_positions[0].x, _positions[1].x);
        
        _maxX = Mathf.Max(_positions[0].x, _positions[1].x);
        
        // Starting at the minimum makes the first result fall between minX + 1 and maxX.
        _lastX = _minX;
        
        _currentPosition = new Vector3(0, _positions[0].y, _positions[0].z);
    }
    
    public Vector3 GetPosition()
    {
        _range = _maxX - _lastX;
        
        // Example with x from 0 to 5: results such as 3.2 then 4.5; at 4.5 only 0.5 remains, so
        // lastX resets to 0 and the next value lies between 1 and 5.
        if (_range <= _xOffset)
        {
            _lastX = _minX;
        }
        
        // Adding the offset keeps each new x at least one unit right of the previous one.
        _randomX = UnityEngine.Random.Range(_lastX + _xOffset, _maxX);
        _lastX = _randomX;
        _currentPosition.x = _lastX;
        return _currentPosition;
    }
}
