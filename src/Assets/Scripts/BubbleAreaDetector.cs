/*
 * Starts or pauses spawning on any object implementing ISpawner while it overlaps this trigger, so
 * spawners run only inside the detected area.
 */
using UnityEngine;

public class BubbleAreaDetector : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.TryGetComponent(out ISpawner target))
        {
            target.DoSpawn();
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.TryGetComponent(out ISpawner target))
        { 
            target.StopSpawn();
        }
    }
}
