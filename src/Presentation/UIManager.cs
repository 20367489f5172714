using System.Collections;
using UnityEngine;

public class UIManager : MonoBehaviour
{
    [SerializeField] private PrincipalScreen principalScreen;
    [SerializeField] private IntroductionScreen introductionScreen;
    [SerializeField] private ScreenFader screenFader;

    private void Awake()
    {
        principalScreen.Initialize(this);
    }

    public void StartGame()
    {
        StartCoroutine(ShowHistory());
    }

    private IEnumerator ShowHistory()
    {
        yield return StartCoroutine(screenFader.FadeInBlack());
        introductionScreen.ShowHystoryPanel();
        yield return StartCoroutine(screenFader.FadeOutBlack());
    }
}
