/*
 * Pushes the game's rules to their edges, each test from a fresh boot. It covers typed-answer
 * matching, the exam pass mark and XP, the placement start, the demo lock, corrupt or null
 * glossary prefs, achievements, title notices, feedback numbering, notification ages, chalk input
 * and reuse of the exit dialog. Most tests play the hub through Drive, picking answers from the
 * stage read by reflection. The achievement test calls AchievementManager directly, and the chalk
 * test uses the bare surface from Drive.Chalk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Play;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Drive;

// The rules, branches and error paths the jobs rest on, driven the way play drives the game.
public class RulesTests
{
    public RulesTests() => Boot("rules");

    /// <summary>
    /// Reads the static per-pathway table of lesson names and returns the row for the given
    /// pathway.
    /// </summary>
    static string[] LessonNames(int pathway) => (string[])((Array)Get(typeof(SlimeBlobClickHandler), "PathwayLessonNames")).GetValue(pathway);
    [Fact]
    public void TypedAnswer_SpacesUnicodeMinusAndDecimalFormsMatch_NearMissIsWrong()
    {
        StartHub();
        // Practice of these lessons asks fractions (Fractions), 0.5 (Decimals) and −1 (Integers).
        foreach (int pathway in new[] { 1, 8, 9 })
        {
            // Up to 200 questions per pathway are tried; pathway 9 takes only answers that start
            // with the Unicode minus, and the others take the first typed question.
            Open("PracticeCircle", pathway, 0);
            bool checkedOne = false;
            for (int q = 0; q < 200 && !checkedOne; q++)
            {
                string c = Correct();
                if (Shown("TypeIn") && (pathway != 9 || c.StartsWith("−")))
                {
                    // Fractions get spaces around the slash; other answers get an ASCII minus and
                    // an added trailing zero. For example, −1 becomes " -1.0 ", 0.5 becomes " 0.50
                    // " and 3/4 becomes " 3 / 4 ".
                    string ascii = c.Replace("−", "-");
                    string typed = c.Contains('/') ? " " + c.Replace("/", " / ") + " " : " " + ascii + (ascii.Contains('.') ? "0" : ".0") + " ";
                    // An added 1 makes a near miss, such as " -1.0 1", which must count as wrong.
                    Host.Type("Input", typed + "1");
                    Assert.Equal(Get(Stage(), "WrongMsg"), Text("LessonFeedback"));
                    Assert.False(Interactable("ContinueButton"));
                    // The same form without the extra digit must unlock Continue.
                    Host.Type("Input", typed);
                    Assert.True(Interactable("ContinueButton"), "'" + typed + "' should match '" + c + "'");
                    checkedOne = true;
                }
                else Answer(true);
                Host.Click("ContinueButton");
            }
            Assert.True(checkedOne);
        }
    }

    [Fact]
    public void Exam_SeventyPercentPasses_JustUnderFails_TwoXpPerCorrect_MissesSavedToGlossary()
    {
        StartHub();
        Host.Click("ExamCircle");
        Host.Click("PathwayRow_0");
        Host.Click("Start Exam");
        // Pathway 0's whole-chapter exam has 10 stages.
        int total = ((Array)Get(hub, "examStages")).Length;
        Assert.Equal(10, total);
        int wrongs = 0;
        for (int q = 0; q < total; q++)
        {
            // Three plain questions are missed, everything else answered right.
            bool right = wrongs == 3 || Get(Stage(), "WidgetKind") != null;
            // Widget stages are always answered right, so the three misses fall on the first plain
            // questions.
            if (!right) wrongs++;
            SolveStage(right);
            Host.Click("ContinueButton");
            Host.Wait(0.6f);
        }
        Assert.Equal(3, wrongs);
        // 7 of 10 is 70%, exactly the pass mark, and 7 right at 2 XP each makes 14.
        Assert.Equal("7 / 10", Text("ExamResults/ScoreCard/Score"));
        Assert.StartsWith("70%", Text("ExamResults/ScoreCard/Pills"));
        Assert.EndsWith("Pass", Text("ExamResults/ScoreCard/Pills"));
        Assert.Contains("+14 XP earned", Text("ExamResults/ScoreCard/Scroll/Viewport/Content/Body"));
        // Each miss is saved to the glossary as a problem, counted by its prompt key: 3.
        Assert.Equal(3, PlayerPrefs.GetString("ouzo_glossary_v1").Split("\"prompt\"").Length - 1);

        // After Retake three questions are played, and the third is missed unless it is a widget;
        // ending early scores only those three.
        Host.Click("Retake");
        for (int q = 0; q < 3; q++)
        {
            SolveStage(q != 2 || Get(Stage(), "WidgetKind") != null);
            Host.Click("ContinueButton");
            Host.Wait(0.6f);
        }
        Host.Click("End Exam");
        Host.Click("Tap again to end");
        // 2 of 3 is shown as 67%, under 70%, so Not yet, and 2 right give 4 XP.
        Assert.Equal("2 / 3", Text("ExamResults/ScoreCard/Score"));
        Assert.StartsWith("67%", Text("ExamResults/ScoreCard/Pills"));
        Assert.EndsWith("Not yet", Text("ExamResults/ScoreCard/Pills"));
        Assert.Contains("+4 XP earned", Text("ExamResults/ScoreCard/Scroll/Viewport/Content/Body"));
    }

    [Fact]
    public void Placement_StartsAtTheFirstPathwayUnderThreeCorrect()
    {
        SlimeBlobClickHandler.RequestPlacement();
        StartHub();
        Host.Click("Start the test");
        var right = new int[10];
        // placementPathwayOf gives the pathway of each placement question, by stage index.
        int[] pathwayOf = (int[])Get(hub, "placementPathwayOf");
        while (Text("LessonEyebrow").StartsWith("PLACEMENT TEST  -  QUESTION"))
        {
            int at = (int)Get(hub, "currentStageIndex"), p = pathwayOf[at];
            // Numbers gets exactly 3 right (enough to pass it), Fractions 2, the rest none.
            bool ok = (p == 0 && right[0] < 3) || (p == 1 && right[1] < 2);
            // right counts correct answers per pathway, so the stored scores can be checked.
            if (ok) right[p]++;
            SolveStage(ok);
            Host.Click("ContinueButton");
            Host.Wait(0.6f);
            if ((int)Get(hub, "currentStageIndex") == at) break;
        }
        // Scores are stored per pathway, comma-separated. Numbers passes with 3 and Fractions does
        // not with 2, so the start is pathway 1. In all 3 + 2 = 5 answers are right.
        Assert.StartsWith("3,2,0,", PlayerPrefs.GetString("OuzoPlacementScores"));
        Assert.Equal(1, PlayerPrefs.GetInt("OuzoPlacementStart"));
        Assert.Equal("5 / " + pathwayOf.Length, Text("ExamResults/ScoreCard/Score"));
    }

    [Fact]
    public void DemoLock_EveryLessonFromTheThird_InLessonsPracticeAndExams_FirstTwoOpen()
    {
        StartHub();
        // Lesson 1 keeps its plain name, while the last lesson's row is prefixed "Full game: ".
        string[] names = LessonNames(0);
        int last = names.Length - 1;
        Host.Click("LessonsCircle");
        Host.Click("PathwayRow_0");
        Assert.Equal(names[1], Text("LessonRow_1/Label"));
        Assert.Equal("Full game: " + names[last], Text("LessonRow_" + last + "/Label"));
        // Opening a locked lesson shows the demo notice and leaves the card on its pick prompt
        // until OK.
        Host.Click("LessonRow_" + last);
        Assert.Contains("free in this demo", Host.Show());
        Assert.Equal("Pick a lesson from the list", Text("LessonTitle"));
        Host.Click("OK");

        // Practice locks the third lesson the same way, while lesson 2 still opens in practice.
        Open("PracticeCircle", 0, 2);
        Assert.Contains("free in this demo", Host.Show());
        Host.Click("OK");
        Host.Click("LessonRow_1");
        Assert.StartsWith("PRACTICE", Text("LessonEyebrow"));

        Host.Click("ExamCircle");
        Host.Click("PathwayRow_0");
        // The single-lesson exam list offers only the first two lessons.
        Host.Click("Single Lesson");
        string list = Host.Show();
        Assert.Contains(names[0], list);
        Assert.Contains(names[1], list);
        for (int i = 2; i < names.Length; i++) Assert.DoesNotContain(names[i], list);
        // A whole-chapter exam takes its stages only from the first two lessons.
        Host.Click("Whole Chapter");
        Host.Click("Start Exam");
        Assert.All((string[])Get(hub, "examStageLesson"), n => Assert.Contains(n, names[..2]));
    }

    [Fact]
    public void Glossary_CorruptOrNullListsInPrefs_ShowsEmpty_AndBookmarkingStillSaves()
    {
        // Unreadable glossary JSON is treated as empty, shown as All 0.
        PlayerPrefs.SetString("ouzo_glossary_v1", "{not json");
        StartHub();
        Host.Click("GlossaryCircle");
        Assert.Contains("\"All 0\"", Host.Show());
        // Bookmarking still saves a lesson over the unreadable value.
        Open("LessonsCircle", 0, 0);
        Host.Click("BookmarkButton");
        Host.Click("GlossaryCircle");
        Assert.Contains("Lessons 1", Host.Show());

        // Null lists also read as empty after SampleScene is reloaded.
        PlayerPrefs.SetString("ouzo_glossary_v1", "{\"lessons\":null,\"problems\":null}");
        SceneManager.LoadScene("SampleScene");
        Host.Wait(0.1f);
        Host.Click("GlossaryCircle");
        Assert.Contains("\"All 0\"", Host.Show());
        Assert.Contains("No bookmarks yet", Host.Show());
    }

    [Fact]
    public void Achievements_EachUnlocksOnce_XpReadBeforeThePass_GoalsAndCounts()
    {
        // The state is 495 XP and one completed numbers lesson.
        PlayerPrefs.SetInt("ProfileTotalXP", 495);
        PlayerPrefs.SetInt("ExamplesLessonCompleted.v1.numbers-and-operations.1", 1);
        // lesson_1, first_xp and rank_novice; level 5 is judged on the 495 read before the bonuses.
        Assert.Equal(3, AchievementManager.CheckAndUnlockAll());
        // Three unlocks at 5 XP each raise 495 to 510.
        Assert.Equal(510, PlayerPrefs.GetInt("ProfileTotalXP"));
        Assert.Equal("Reach Novice Rank", AchievementManager.GetLastUnlockedName());
        // The return value is the total unlocked: the second pass sees 510, adds level_5 and
        // returns 4, and a third pass adds nothing.
        Assert.Equal(4, AchievementManager.CheckAndUnlockAll());
        Assert.True(AchievementManager.IsUnlocked("level_5"));
        Assert.Equal(4, AchievementManager.CheckAndUnlockAll());
        // Only level_5's bonus is added after the first pass, giving 515.
        Assert.Equal(515, PlayerPrefs.GetInt("ProfileTotalXP"));
        Assert.Equal(4, AchievementManager.GetUnlockedCount());
        // The next goals come in this order, and the single goal is the first of them.
        Assert.Equal(new[] { "Complete 5 Lessons", "Solve First Problem", "Reach Level 10", "Reach Apprentice Rank" }, AchievementManager.GetNextGoals());
        Assert.Equal("Complete 5 Lessons", AchievementManager.GetNextSingleGoal());
        // Lessons and problems of every subject count toward the totals.
        for (int i = 1; i <= 4; i++) PlayerPrefs.SetInt("ExamplesLessonCompleted.v1.fractions." + i, 1);
        // A fractions practice item counts toward problem_1, and fractions lessons 1 to 4 plus the
        // numbers lesson make five lessons.
        PlayerPrefs.SetInt("PracticeProgress.fractions.fractions.1.Completed", 1);
        AchievementManager.CheckAndUnlockAll();
        Assert.True(AchievementManager.IsUnlocked("lesson_5"));
        Assert.True(AchievementManager.IsUnlocked("problem_1"));
    }

    [Fact]
    public void Titles_OneNoticePerTitleAtItsLevel_NotRepeatedAfterRestart()
    {
        StartHub();
        // Title names are read from stored notices as the text between the first two double
        // quotes.
        List<string> Notices() => Enumerable.Range(0, PlayerPrefs.GetInt("NotiCount")).Select(i => PlayerPrefs.GetString("Noti_" + i + "_Text"))
            .Where(t => t.Contains("earned the title")).Select(t => t.Split('"')[1]).ToList();
        // 2099 XP crosses Apprentice and Adept, leaving one notice for each.
        AchievementManager.AddXp(2099);
        Host.Wait(0.1f);
        Assert.Equal(new[] { "Apprentice", "Adept" }, Notices());
        // One more XP, 2100 in all, adds Scholar.
        AchievementManager.AddXp(1);
        Host.Wait(0.1f);
        Assert.Equal(new[] { "Apprentice", "Adept", "Scholar" }, Notices());

        // After a reboot no notice is added again for titles already announced.
        Host.Boot();
        StartHub();
        Host.Wait(0.1f);
        Assert.Equal(3, Notices().Count);
    }

    [Fact]
    public void Feedback_CounterIncrementsKeepingEarlierEntries_BlankTextIgnored()
    {
        StartHub();
        foreach (var text in new[] { "  First note ", "   ", "Second note" })
        {
            Host.Click("Feedback");
            Host.Type("FeedbackInput", text);
            Host.Click("Submit");
            Host.Click("Close");
        }
        // Three submissions with a blank middle one give a count of 2; the texts are stored
        // trimmed and numbered 1 and 2 without a gap.
        Assert.Equal(2, PlayerPrefs.GetInt("FeedbackCount"));
        Assert.EndsWith("] First note", PlayerPrefs.GetString("Feedback_1"));
        Assert.EndsWith("] Second note", PlayerPrefs.GetString("Feedback_2"));
    }

    [Fact]
    public void Notifications_ReadListNewestFirst_WithAgeText()
    {
        StartHub();
        long now = DateTime.UtcNow.Ticks;
        var entries = new (string text, double minutes, string age)[]
        {
            ("Note A", 3 * 1440 + 1, "3 days ago"), ("Note B", 47 * 60, "1 day ago"), ("Note C", 150, "2 hours ago"),
            ("Note D", 61, "1 hour ago"), ("Note E", 5.5, "5 min ago"),
        };
        // Each note is added as read, with a time minutes before now; ages round down, so 47 hours
        // reads 1 day and 150 minutes reads 2 hours.
        foreach (var e in entries) ProfileAvatarUI.AddReadNotification(e.text, 0, now - (long)(e.minutes * TimeSpan.TicksPerMinute));
        Host.Click("Notifications");
        string ui = Host.Show();
        int at = 0;
        // The notes are checked newest first; each age must follow its own note and come before
        // the next note in the dump.
        foreach (var e in entries.Reverse())
        {
            int t = ui.IndexOf("\"" + e.text + "\"", at);
            Assert.True(t >= at, e.text + " out of order");
            at = ui.IndexOf("\"" + e.age + "\"", t);
            Assert.True(at > t, e.text + ": no '" + e.age + "'");
            int next = ui.IndexOf("\"Note ", t + 1);
            Assert.True(next < 0 || at < next, e.text + ": age text belongs to another row");
        }
    }

    [Fact]
    public void Chalk_InputConfinedToTheVisibleBand_DragWithoutPressIgnored_InkOnlyForLaterStrokes()
    {
        var chalk = Chalk(out var tex);
        var go = chalk.gameObject;
        // Showing half the surface limits both input and the texel rows that take ink.
        chalk.SetVisible(0.5f);

        // With half shown, the rect's top edge is the top of the visible band: texel row 25, not 50.
        PointerInput.Down(go, new Vector2(960f, 589f));
        PointerInput.Up(go, new Vector2(960f, 589f));
        Assert.Equal(Color.white, tex.GetPixel(50, 25));
        Assert.Equal(0f, tex.GetPixel(50, 46).a);
        // A stamp is a disc of radius 3: (53, 25) is inked, the corner (53, 28) is not.
        Assert.Equal(1f, tex.GetPixel(53, 25).a);
        Assert.Equal(0f, tex.GetPixel(53, 28).a);

        // With half shown, 100 screen px span 25 rows, so y 500 maps to row 2 and x 880 to column
        // 10; with no press before it, the drag paints nothing.
        PointerInput.Drag(go, new Vector2(880f, 500f));
        Assert.Equal(0f, tex.GetPixel(10, 2).a);

        // New ink colours only strokes made after SetInk; the earlier white stamp keeps its
        // colour.
        chalk.SetInk(new Color32(255, 0, 0, 255));
        PointerInput.Down(go, new Vector2(880f, 500f));
        PointerInput.Up(go, new Vector2(880f, 500f));
        Assert.Equal(new Color(1f, 0f, 0f, 1f), tex.GetPixel(10, 2));
        Assert.Equal(Color.white, tex.GetPixel(50, 25));
    }

    [Fact]
    public void MenuExit_NoKeepsTheDialog_ExitAgainReusesIt()
    {
        // Panels counts objects named ExitConfirmPanel under every root, active or not; after No,
        // a second Exit must reuse the one panel.
        static int Panels() => EngineHost.RootObjects().SelectMany(r => r.GetComponentsInChildren<Transform>(true)).Count(t => t.name == "ExitConfirmPanel");
        Host.Click("ButtonStart_2");
        Host.Click("No");
        Host.Click("ButtonStart_2");
        Assert.Contains("Are you sure you want to quit?", Host.Show());
        Assert.Equal(1, Panels());
    }
}
