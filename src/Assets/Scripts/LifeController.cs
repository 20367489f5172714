/*
 * Shows player health as the fill of a UI image and reloads the current scene when it is used up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LifeController : MonoBehaviour, IDamageable
{
    [SerializeField] private Image lifeBar;

    public void TakeDamage(float amount)
    {
        // Damage is a percentage of the bar: 10 takes 0.1 of the fill, so ten such hits empty it.
        lifeBar.fillAmount -= amount / 100;
        if (lifeBar.fillAmount <= 0)
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
