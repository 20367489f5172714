/*
 * Supplies the four object-pool callbacks for bubbles, which create, activate and place,
 * deactivate and destroy them; it also triggers a bubble's death before release.
 */
using UnityEngine;

public class BubbleController : MonoBehaviour
{
    [SerializeField] private GameObject bubblePrefab;

    private IPositionProvider _positionProvider;

    public Enemy CreateBubble()
    {
        GameObject bubbleGo = Instantiate(bubblePrefab);
        return bubbleGo.GetComponent<Enemy>();
    }

    /// <summary>
    /// Runs on every pool Get, for new and reused bubbles alike, and places the bubble using the
    /// provider set just before by SetPositionProvider.
    /// </summary>
    public void GetBubble(Enemy enemy)
    {
        enemy.gameObject.SetActive(true);
        enemy.transform.position = _positionProvider.GetPosition();
    }
    
    public void ReleaseBubble(Enemy enemy)
    {
        enemy.gameObject.SetActive(false);
    }

    public void DestroyBubble(Enemy enemy)
    {
        Destroy(enemy.gameObject);
    }

    public void SetPositionProvider(IPositionProvider positionProvider)
    {
        _positionProvider = positionProvider;
    }

    /// <summary>
    /// Only starts the death effect; the object stays active until ReleaseBubble runs from the
    /// pool.
    /// </summary>
    public void PreReleaseBubble(Enemy enemy)
    {
        enemy.Die();
    }
}
