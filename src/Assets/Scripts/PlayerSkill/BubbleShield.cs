/*
 * A shield skill started with the 1 key that pushes the player up, shows the shield object and
 * blocks damage while it lasts. Update counts down the active time, then a cooldown, and a new
 * activation needs both to be over. With the 5 s duration and a 3 s cooldown, a press at 0 s ends
 * the shield at about 5 s and allows the next press at about 8 s.
 */
using UnityEngine;

public class BubbleShield : PlayerSkills
{
    [SerializeField] private CircleCollider2D bubbleShieldCollider;
    [SerializeField] private GameObject bubbleShield;
    [SerializeField] private int forceUp = 10;
    [SerializeField] private Rigidbody2D playerRb;
    [SerializeField] private float cooldownDuration = 3f;
    
    private bool isCooldownActive;
    private float skillTimer;
    private float cooldownTimer;
    /// <summary>
    /// Follows IsSkillActive exactly, set and cleared in the same places.
    /// </summary>
    public bool isInBubble;
    private void Start()
    {
        // This overrides any duration set in the inspector.
        skillDuration = 5;
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Alpha1) && !IsSkillActive && !isCooldownActive)
        {
            ActivateSkill();
        }

        if (IsSkillActive)
        {
            // Activation happens earlier in the same Update, so the first frame already subtracts
            // its deltaTime.
            skillTimer -= Time.deltaTime;
            if (skillTimer <= 0)
            {
                DeactivateSkill();
            }
        }
        if (isCooldownActive)
        {
            cooldownTimer -= Time.deltaTime;
            if (cooldownTimer <= 0)
            {
                isCooldownActive = false;
            }
        }
    }

    private void ActivateSkill()
    {
        IsSkillActive = true;
        isInBubble = true;
        skillTimer = skillDuration;
        bubbleShield.SetActive(true);
        // An impulse applies the whole force at once rather than spread over time.
        playerRb.AddForce(Vector2.up * forceUp, ForceMode2D.Impulse);
    }

    private void DeactivateSkill()
    {
        isInBubble = false;
        IsSkillActive = false;
        // The cooldown starts only when the shield ends, not when it is activated.
        isCooldownActive = true;
        cooldownTimer = cooldownDuration;
        bubbleShield.SetActive(false);
    }
}
