/*
 * Fades black and white overlay panels in or out over a set duration through coroutines. The
 * public methods each run one fade and finish when it does, so a caller can wait on them with
 * yield return.
 */
using System.Collections;
using UnityEngine;

public class ScreenFader : MonoBehaviour
{
    [SerializeField] private float fadeDuration = 1f;

    [SerializeField] private CanvasGroup blackPanel;
    [SerializeField] private CanvasGroup whitePanel;
    
    private IEnumerator Fade(CanvasGroup canvasGroup, float targetAlpha)
    {
        var startAlpha = canvasGroup.alpha;
        var time = 0f;
        // Example with a 1 s duration and 0.25 s frames: from 0 towards 1, alpha goes 0.25, 0.5,
        // 0.75, 1.
        while (time < fadeDuration)
        {
            time += Time.deltaTime;
            canvasGroup.alpha = Mathf.Lerp(startAlpha, targetAlpha, time / fadeDuration);
            yield return null;
        }

        // Setting the exact target removes any overshoot or shortfall from the last frame's step.
        canvasGroup.alpha = targetAlpha;
        // Only a fade to nearly full opacity makes the panel block input; fading out releases it.
        canvasGroup.interactable = targetAlpha > 0.9f;
        canvasGroup.blocksRaycasts = targetAlpha > 0.9f;
    }
    
    public IEnumerator FadeInBlack()
    {
        yield return StartCoroutine(Fade(blackPanel, 1f));
    }

    public IEnumerator FadeOutBlack()
    {
        yield return StartCoroutine(Fade(blackPanel, 0f));
    }

    public IEnumerator FadeInWhite()
    {
        yield return StartCoroutine(Fade(whitePanel, 1f));
    }

    public IEnumerator FadeOutWhite()
    {
        yield return StartCoroutine(Fade(whitePanel, 0f));
    }
}
