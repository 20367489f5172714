/*
 * Base for player skills, holding a duration, a healing amount and an active flag that only
 * subclasses can set.
 */
using UnityEngine;

public class PlayerSkills : MonoBehaviour
{
    [SerializeField] protected int skillDuration;
    [SerializeField] protected int amountOfHealing;
    
    public bool IsSkillActive { get; protected set; }

    private void Start()
    {
        
    }

    private void Update()
    {
        
    }
}
