/*
 * Links the player's collision detection to health loss, ignoring hits while a skill is active. It
 * finds its collision, life and skill components on the same object and registers the damage
 * callback in Awake. A BubbleShield counts as the PlayerSkills component it looks for.
 */
using UnityEngine;

public class PlayerHandler : MonoBehaviour
{
    [SerializeField] private float damageAmount = 10f;
    
    private LifeController _lifeController;
    private BubbleCollision _bubbleCollision;
    
    private PlayerSkills _playerSkills;
    private void Awake()
    {
        _bubbleCollision = GetComponent<BubbleCollision>();
        _lifeController = GetComponent<LifeController>();
        _playerSkills = GetComponent<PlayerSkills>();
        _bubbleCollision.SetCollisionCallback(DoDamage);
    }

    private void DoDamage()
    {
        // The check happens at collision time, so a shield active at that moment blocks the whole
        // hit.
        if(_playerSkills.IsSkillActive)
        {
            return;
        }
        _lifeController.TakeDamage(damageAmount);
    }
}
