/*
 * Loads the Menu scene through Play, clicks its buttons and steps time in 0.02 s frames. It then
 * checks CanvasGroup alpha, raycast and interactable flags, or the console text and the active
 * scene. Start is checked mid-fade and again once the fade has settled, and the white fade is run
 * straight on the fader's coroutines.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    private static CanvasGroup Panel(string name) => Play.Find<CanvasGroup>(name);

    [Fact]
    public void StartFadesToBlackShowsTheHistoryPanelAndFadesBack()
    {
        Play.Load("Menu");
        Play.Find<Button>("Start").onClick.Invoke();
        // Half a second of frames lands mid-fade, so Black is only partly opaque while History is
        // still hidden.
        Play.Run(0.5f);
        Assert.InRange(Panel("Black").alpha, 0.4f, 0.6f);
        Assert.Equal(0f, Panel("History").alpha);
        Play.Run(2f);
        Assert.Equal((0f, false), (Panel("Black").alpha, Panel("Black").blocksRaycasts));
        Assert.Equal((1f, true), (Panel("History").alpha, Panel("History").interactable));

        var fader = Play.Find<ScreenFader>("Fader");
        fader.StartCoroutine(fader.FadeInWhite());
        Play.Run(1.1f);
        Assert.Equal((1f, true), (Panel("White").alpha, Panel("White").blocksRaycasts));
        fader.StartCoroutine(fader.FadeOutWhite());
        Play.Run(1.1f);
        Assert.Equal((0f, false), (Panel("White").alpha, Panel("White").interactable));
    }

    [Fact]
    public void ContinuePrintsAndLoadsGame()
    {
        Play.Load("Menu");
        var output = new StringWriter();
        // Console output is redirected before the click so the printed message can be compared.
        Console.SetOut(output);
        Play.Find<Button>("Continue").onClick.Invoke();
        Play.Run(0.02f);
        Assert.Equal("Boton pulsado", output.ToString().Trim());
        Assert.Equal("Game", SceneManager.GetActiveScene().name);
    }
}
