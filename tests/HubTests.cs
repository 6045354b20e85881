/*
 * Drives the lesson hub after reaching it through the menu's Start, checking it through the text
 * dump from Host.Show, Shown lookups and private fields read with Get. Each test clicks named
 * objects in a fixed order, since every click changes which objects exist for the next one: the
 * catalog opens and closes, a pathway's theme is applied, the bottom bar switches modes, placement
 * blocks those modes, and glossary cards are read, opened and removed.
 */
using System;
using Play;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static Drive;

// The lesson hub (SampleScene), reached from the menu's Start the way play reaches it.
public class HubTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test boots on its own temporary prefs
    /// file, signed out; the assembly turns off parallel runs, so these boots never overlap.
    /// </summary>
    public HubTests() => Boot("hub");

    [Fact]
    public void J4_SlimeBlob_OpensTheCatalog_SplatClosesItAfterTheDebounce()
    {
        StartHub();
        Assert.True(Host.Click("SlimeBlob_0"));
        Assert.True(Shown("PathwaysBackdrop"));
        string ui = Host.Show();
        // The dump shows each named object as [name]; all ten rows, 0 to 9, must be listed.
        for (int i = 0; i < 10; i++) Assert.Contains("[PathwayRow_" + i + "]", ui);
        Assert.Contains("Advanced Mathematics", ui);

        // Host.Click runs 0.1 s, so this click lands inside the 0.3 s debounce and is ignored.
        Host.Click("SlimeSplatButton");
        Assert.True(Shown("SlimeSplatButton"));
        Host.Wait(0.3f);
        Host.Click("SlimeSplatButton");
        Assert.False(Shown("SlimeSplatButton"));
        Assert.False(Shown("PathwaysBackdrop"));
        Assert.False(Shown("PathwaysPanel"));
        // Once the catalog is closed, the blob's sprite must be drawn again.
        Assert.True(GameObject.Find("SlimeBlob_0").GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void J5_ChoosingAPathway_AppliesItsTheme_AndLessonsShowsTheListAndCard()
    {
        StartHub();
        Host.Click("SlimeBlob_0");
        // Pathway 3 is chosen before Lessons opens, so the list, card and colours checked below
        // come from that pathway.
        Host.Click("PathwayRow_3");
        Host.Click("LessonsCircle");

        Assert.True(Shown("LessonYellowListScroll"));
        string ui = Host.Show();
        // In the dump a row's label follows its name on the next line, indented two spaces;
        // pathway 3's first lesson is Variables.
        Assert.Contains("[LessonRow_0]\n  \"Variables\"", ui);
        Assert.Contains("Pick a lesson from the list", ui);
        // PathwayThemes is a static array read by reflection; the Panel colour of entry 3 must
        // match the red box, which shows the theme was applied.
        object algebra = ((Array)Get(typeof(SlimeBlobClickHandler), "PathwayThemes")).GetValue(3);
        Assert.Equal(Get(algebra, "Panel"), GameObject.Find("LessonRedBox").GetComponent<Image>().color);
    }

    [Fact]
    public void J6_BottomBar_SwitchesModeAndOpensItsPanel_ButOnlyToastsDuringPlacement()
    {
        StartHub();
        Host.Click("PracticeCircle");
        Assert.True((bool)Get(hub, "practiceMode"));
        Assert.Contains("[PathwayRow_0]", Host.Show());
        // Choosing Exam sets its own flag and clears practice, so only one mode is on at a time.
        Host.Click("ExamCircle");
        Assert.True((bool)Get(hub, "examMode"));
        Assert.False((bool)Get(hub, "practiceMode"));
        Host.Click("GlossaryCircle");
        Assert.True(Shown("GlossaryPanel"));
        Host.Click("LessonsCircle");
        Assert.False(Shown("GlossaryPanel"));
        Assert.False((bool)Get(hub, "examMode"));

        // Placement is requested and SampleScene reloaded; in that state Lessons no longer
        // switches mode and only shows the toast below.
        SlimeBlobClickHandler.RequestPlacement();
        SceneManager.LoadScene("SampleScene");
        Host.Wait(0.1f);
        Host.Click("LessonsCircle");
        Assert.Contains("Finish the placement test first (or press Exit Test).", Host.Show());
    }

    [Fact]
    public void J14_Glossary_ShowsSavedCards_FiltersRemovesAndOpensTheAnswer()
    {
        // The glossary is written into prefs as JSON before the hub starts: one lesson bookmark
        // and one problem.
        PlayerPrefs.SetString("ouzo_glossary_v1", "{\"lessons\":[{\"pathway\":3,\"name\":\"Variables\",\"pathwayName\":\"Algebra\"}],"
            + "\"problems\":[{\"id\":\"p1\",\"pathwayName\":\"Algebra\",\"lessonName\":\"One-Step Equations\",\"prompt\":\"2x = 6, x = ?\",\"answer\":\"3\"}]}");
        StartHub();
        Host.Click("GlossaryCircle");
        string ui = Host.Show();
        // The filter labels carry counts: All 2 is the one lesson plus the one problem.
        foreach (var s in new[] { "All 2", "Lessons 1", "Problems 1", "Variables", "Review this lesson →", "2x = 6, x = ?" }) Assert.Contains(s, ui);

        Host.Click("Answer");
        // The popup shows the stored answer after "Answer:" and two spaces.
        Assert.Equal("Answer:  3", GameObject.Find("Popup").transform.Find("Card/AnswerBox/Answer").GetComponent<TMP_Text>().text);
        Host.Click("Close");
        Assert.False(Shown("Popup"));

        Host.Click("Remove");   // the lesson card comes first
        // Removing the lesson card rewrites the stored JSON, dropping the lesson's name but
        // keeping the problem's prompt.
        Assert.DoesNotContain("Variables", PlayerPrefs.GetString("ouzo_glossary_v1"));
        Assert.Contains("2x = 6", PlayerPrefs.GetString("ouzo_glossary_v1"));
        // The Lessons filter, now labelled with 0, shows the empty-state text.
        Host.Click("Lessons 0");
        Assert.Contains("No bookmarks yet", Host.Show());
    }
}
