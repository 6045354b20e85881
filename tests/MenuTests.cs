/*
 * Checks the start menu on a fresh boot: the pointer tints of Start, its click sound and the move
 * to the lesson hub, and the confirm dialog behind Exit.
 */
using Play;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Drive;

public class MenuTests
{
    public MenuTests() => Boot("menu");

    [Fact]
    public void J1_Start_TintsPlaysClickAndOpensTheLessonHub()
    {
        var start = GameObject.Find("ButtonStart_0");
        var sr = start.GetComponent<SpriteRenderer>();
        Color normal = sr.color;
        // Hover and press each set a fixed tint; release restores the colour read before hover.
        PointerInput.Enter(start);
        Assert.Equal(new Color(1f, 0.92f, 0.45f, 1f), sr.color);
        PointerInput.Down(start, Vector2.zero);
        Assert.Equal(new Color(0.55f, 0.55f, 0.55f, 1f), sr.color);
        PointerInput.Up(start, Vector2.zero);
        Assert.Equal(normal, sr.color);

        Assert.True(Host.Click("ButtonStart_0"));
        // The click sound is identified by the name of the clip last played by the first
        // AudioSource found.
        Assert.Equal("ButtonClick", UnityEngine.Object.FindAnyObjectByType<AudioSource>().lastPlayed.name);
        Assert.Equal("SampleScene", SceneManager.GetActiveScene().name);
        string ui = Host.Show();
        foreach (var icon in new[] { "Lessons", "Practice", "Exam", "Glossary" }) Assert.Contains("[" + icon + "Circle]", ui);
    }

    [Fact]
    public void J3_Exit_AsksFirst_NoKeepsRunning_YesQuits()
    {
        Assert.True(Host.Click("ButtonStart_2"));
        Assert.Contains("Are you sure you want to quit?", Host.Show());
        // No closes the dialog without asking to quit; Yes, on a second opening, sets
        // QuitRequested.
        Assert.True(Host.Click("No"));
        Assert.DoesNotContain("Are you sure you want to quit?", Host.Show());
        Assert.False(EngineHost.QuitRequested);

        Host.Click("ButtonStart_2");
        Assert.True(Host.Click("Yes"));
        Assert.True(EngineHost.QuitRequested);
    }
}
