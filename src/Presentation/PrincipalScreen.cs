/*
 * Links the start button to the UI manager's game start when initialised.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrincipalScreen : MonoBehaviour
{
    [SerializeField] private Button startButton;
    [SerializeField] private GameObject panel;
    public Button StartButton => startButton;

    public void Initialize(UIManager uiManager)
    {
        // Each call adds another listener, so it should run only once.
        StartButton.onClick.AddListener(uiManager.StartGame);
    }
}
