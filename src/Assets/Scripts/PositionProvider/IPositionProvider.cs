using UnityEngine;

public interface IPositionProvider
{
    void SetPositions(Transform[] points);
    Vector3 GetPosition();
}
