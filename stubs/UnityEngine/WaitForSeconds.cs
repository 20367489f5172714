// Stand-in for Unity's WaitForSeconds.
namespace UnityEngine;

public class WaitForSeconds
{
    public WaitForSeconds(float seconds) => Seconds = seconds;

    internal float Seconds { get; }
}
