/*
 * Makes its canvas group fully visible and lets it receive clicks.
 */
using UnityEngine;

public class IntroductionScreen : MonoBehaviour
{
    
    [SerializeField] private CanvasGroup introductionScreen;
    [SerializeField] private ScreenFader screenFader;
    
    public void ShowHystoryPanel()
    {
        introductionScreen.alpha = 1;
        // Alpha alone only shows the panel; these two flags let its controls take input.
        introductionScreen.blocksRaycasts = true;
        introductionScreen.interactable = true;
    }
}
