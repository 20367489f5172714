/*
 * Returns points on a horizontal line whose x is random between two given points' x values, with y
 * and z taken from the first point. SetPositions must run first, and it throws unless exactly two
 * points are given. Example: points at x -3 and 5 with y 4 give positions like (1.7, 4, z).
 */
using System;
using System.Linq;
using UnityEngine;

[CreateAssetMenu(fileName = "XRandom", menuName = "PositionProvider/XRandom")]
public class RandomPositionXSource : ScriptableObject, IPositionProvider
{
    private Vector3[] _positions;
    
    private float _minX;
    private float _maxX;
    private float _randomX;

    private Vector3 _currentPosition;
    
    public void SetPositions(Transform[] points)
    {
        if (points.Length != 2)
        {
            throw new ArgumentException("This class requires exactly two points.");
        }
        
        _positions = points.Select(point => point.position).ToArray();
        // Taking min and max lets the two points be given in either order.
        _minX = Mathf.Min(_positions[0].x, _positions[1].x);
        _maxX = Mathf.Max(_positions[0].x, _positions[1].x);
        _currentPosition = new Vector3(0, _positions[0].y, _positions[0].z);
    }
    
    public Vector3 GetPosition()
    {
        // The float overload can return either bound.
        _randomX = UnityEngine.Random.Range(_minX, _maxX);
        _currentPosition.x = _randomX;
        // The same vector field is updated and returned by value each call, so earlier results are
        // unaffected.
        return _currentPosition;
    }
}
