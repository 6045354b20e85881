/*
 * Plays the red lesson card inside the hub through lessons, the four answer styles, interactive
 * widgets, practice rounds, exams, placement and bookmarks. Every test begins on a fresh boot
 * already inside the hub. The tests move from stage to stage with Next, which solves a stage
 * through Drive only while Continue is locked. Right and wrong answers are picked from the current
 * stage, read from the hub by reflection. Loops end on a label, a widget kind or a counter.
 */
using System;
using System.Collections.Generic;
using Play;
using UnityEngine;
using Xunit;
using static Drive;

// The red lesson card, driven from the lesson hub the way play drives it. The answer key of the
// current question is read from the hub (the player reads it off the question).
public class LessonCardTests
{
    /// <summary>
    /// Each test starts with the hub open, so lessons are reached directly with Open.
    /// </summary>
    public LessonCardTests()
    {
        Boot("card");
        StartHub();
    }

    // Continue, answering the question first when Continue waits for it.
    void Next()
    {
        // Continue stays locked until the stage is answered, so its state decides whether to solve
        // first.
        if (!Interactable("ContinueButton")) SolveStage();
        Host.Click("ContinueButton");
    }

    [Fact]
    public void J7_TakeALesson_TeachToComplete_SavesAndResumes_LockedLessonAsksForFullGame()
    {
        // Lessons circle, pathway 0, lesson 0: the first lesson, which the demo leaves open.
        Open("LessonsCircle", 0, 0);
        // The row label is read now because the completion key checked below is built from the
        // lesson name.
        string lesson = Text("LessonRow_0/Label");
        Assert.Equal("SEE", Text("LessonEyebrow"));
        // Expand hides the lesson list and shows a minus on its button; the second click restores
        // both.
        Host.Click("ExpandButton");
        Assert.Equal("-", Text("ExpandButton/Label"));
        Assert.False(Shown("LessonRow_0"));
        Host.Click("ExpandButton");
        // Going forward one stage and back again must bring the first stage's SEE eyebrow back.
        Host.Click("ContinueButton");
        Host.Click("BackButton");
        Assert.Equal("SEE", Text("LessonEyebrow"));
        while (Text("ContinueButton/Label") != "Lesson Complete!") Next();
        // Finishing the lesson earns 2 XP, shown in the body and added to ProfileTotalXP; the done
        // flag's key joins the pathway index and the lesson name.
        Assert.Equal("You earned 2 XP.", Text("LessonBody"));
        Assert.Equal(1, PlayerPrefs.GetInt("LearnLessonDone.0." + lesson));
        Assert.Equal(2, PlayerPrefs.GetInt("ProfileTotalXP"));

        // Lesson 2 is left one stage in; after switching to lesson 1 and back, the same stage
        // returns with a resume notice.
        Host.Click("LessonRow_1");
        Host.Click("ContinueButton");
        string second = Text("LessonEyebrow");
        Host.Click("LessonRow_0");
        Host.Click("LessonRow_1");
        Assert.Equal(second, Text("LessonEyebrow"));
        Assert.Contains("carrying on where you left off", Host.Show());

        // The third lesson is behind the demo lock, so clicking it shows the full-game notice and
        // does not open it.
        Host.Click("LessonRow_2");
        Assert.Contains("free in this demo", Host.Show());
    }

    [Fact]
    public void J8_AnswerRightAndWrong_InEachAnswerStyle()
    {
        // Practice of pathway 0 shows one style at a time, so questions are played until all four
        // styles are seen, up to 80.
        Open("PracticeCircle", 0, 0);
        var seen = new HashSet<string>();
        for (int q = 0; q < 80 && seen.Count < 4; q++)
        {
            // Widget stages are passed over with Next, since they are answered through the widget
            // and not in one of the four styles.
            if ((string)Get(Stage(), "WidgetKind") != null) { Next(); continue; }
            if (Shown("TypeIn"))
            {
                // An empty typed answer leaves the feedback blank instead of marking it wrong.
                Host.Type("Input", "");
                Assert.Equal("", Text("LessonFeedback"));
            }
            // A wrong answer shows the stage's WrongMsg and keeps Continue locked; the right one
            // then unlocks it, and the feedback begins with CorrectMsg, which may be followed by
            // more text.
            string style = Answer(false);
            Assert.Equal(Get(Stage(), "WrongMsg"), Text("LessonFeedback"));
            Assert.False(Interactable("ContinueButton"));
            Answer(true);
            Assert.True(Interactable("ContinueButton"));
            Assert.StartsWith((string)Get(Stage(), "CorrectMsg"), Text("LessonFeedback"));
            seen.Add(style);
            Host.Click("ContinueButton");
        }
        Assert.Equal(new HashSet<string> { "buttons", "tiles", "typed", "yesno" }, seen);

        // A superscript minus in a choice stays a minus inside the sup tag.
        ShowLesson("NumbersOperationsL38", 5);
        Assert.Contains("\"3.5 × 10<sup>-2</sup> in standard form is:\"", Host.Show());
    }

    [Fact]
    public void J9_TryIt_ObjectCounter_CountsEachObjectOnce_ThenAsksTheCount()
    {
        // Stages are stepped until the first ObjectCounter, which keeps Continue locked until it
        // is solved.
        Open("LessonsCircle", 0, 0);
        while ((string)Get(Stage(), "WidgetKind") != "ObjectCounter") Next();
        int count = (int)Get(Stage(), "WidgetObjectCount");
        Assert.False(Interactable("ContinueButton"));
        // Tapping the same object twice counts it once, so the readout says 1.
        Host.Click("Object0");
        Host.Click("Object0");
        Assert.Equal("1 counted so far.", Text("LessonReadout"));
        // Counting the last object hides the widget's wrapper, leaving the count question to
        // answer.
        for (int i = 1; i < count; i++) Host.Click("Object" + i);
        Assert.False(Shown("InteractiveWrapper"));
        Answer(true);
        Assert.True(Interactable("ContinueButton"));
    }

    [Fact]
    public void J10_Labs_RatioGemCounterAndAlgebraValueChest_CheckTheirTasks()
    {
        // Pathway 2's first lesson has a ratio lab, found by the RL_ prefix of its widget kind;
        // the null-coalescing guard covers stages without a widget.
        Open("LessonsCircle", 2, 0);
        while (!((string)Get(Stage(), "WidgetKind") ?? "").StartsWith("RL_")) Next();
        Assert.True(Shown("RatioLab"));
        Assert.False(Interactable("ContinueButton"));
        // Up to 12 gems in each of the two groups are tapped, skipping any not shown; tapping them
        // all meets the task and unlocks Continue.
        for (int i = 0; i < 12; i++) { if (Shown("GemA" + i)) Host.Click("GemA" + i); if (Shown("GemB" + i)) Host.Click("GemB" + i); }
        Assert.True(Interactable("ContinueButton"));

        // Pathway 3's first lesson has the algebra value chest.
        Open("LessonsCircle", 3, 0);
        while ((string)Get(Stage(), "WidgetKind") != "AL_ValueChest") Next();
        Assert.True(Shown("AlgebraLab"));
        // One chip leaves Continue locked; chips 0 and 1 together complete the task.
        Host.Click("Chip0");
        Assert.False(Interactable("ContinueButton"));
        Host.Click("Chip1");
        Assert.True(Interactable("ContinueButton"));

        // Long division brings the too-small first digit down into the first working number.
        ShowLesson("NumbersOperationsL23", 1);
        // 32 presses of Action are enough for the long division to reach its finished line.
        for (int i = 0; i < 32; i++) Host.Click("Action");
        Assert.Contains("3648 ÷ 4 = 912", Host.Show());
        // The decimal area model reads a full slider of tenths as 1.
        ShowLesson("FractionsL29", 1);
        // With slider A at 10 tenths, the width must read 1; the closing quote in the expected
        // text means "1.0" would not match.
        Host.Slide("SliderA", 10);
        Assert.Contains("Width: 1\"", Host.Show());
    }

    [Fact]
    public void J11_Practice_FirstTryEarnsOneXp_AndRoundsGoOnReshuffled()
    {
        Open("PracticeCircle", 0, 0);
        Assert.Equal("Practice — unlimited questions", Text("BannerSubtitle"));
        // With a pool of N questions, N + 1 Continues finish round 0 and answer one question of
        // round 1; every answer is right first time, so the eyebrow shows question N + 2 and the
        // pill shows N + 1 XP. For N = 10: 11 Continues, question 12, 11 XP.
        int pool = ((Array)Get(hub, "practicePool")).Length;
        for (int q = 0; q <= pool; q++) Next();
        Assert.Equal(1, (int)Get(hub, "practiceRound"));
        Assert.Equal("PRACTICE  ·  QUESTION " + (pool + 2), Text("LessonEyebrow"));
        Assert.Equal((pool + 1) + " XP", Text("XpPill/Label"));
    }

    [Fact]
    public void J12_Exam_HintsTwoTapEnd_ResultsCard_RetakeAndDone()
    {
        Host.Click("ExamCircle");
        Host.Click("PathwayRow_0");
        Host.Click("Start Exam");
        Assert.StartsWith("EXAM  ·  QUESTION 1 OF", Text("LessonEyebrow"));
        // Each hint writes a Hint: line to the feedback and lowers the count on its button, here
        // from 5 to 4.
        Host.Click("Use Hint (5 left)");
        Assert.StartsWith("Hint: ", Text("LessonFeedback"));
        Assert.Contains("Use Hint (4 left)", Host.Show());
        SolveStage();
        Host.Click("ContinueButton");
        // The 0.6 s wait gives the exam time to move to the next question after Continue.
        Host.Wait(0.6f);
        Assert.StartsWith("EXAM  ·  QUESTION 2 OF", Text("LessonEyebrow"));
        // Ending takes two taps: End Exam, then "Tap again to end".
        Host.Click("End Exam");
        Host.Click("Tap again to end");
        // Only answered questions are scored, so ending after one right answer shows 1 / 1 and 2
        // XP.
        Assert.Equal("1 / 1", Text("ExamResults/ScoreCard/Score"));
        Assert.Contains("+2 XP earned", Text("ExamResults/ScoreCard/Scroll/Viewport/Content/Body"));
        // Retake starts again at question 1; ending and pressing Done brings back the exam's
        // opening prompt.
        Host.Click("Retake");
        Assert.StartsWith("EXAM  ·  QUESTION 1 OF", Text("LessonEyebrow"));
        Host.Click("End Exam");
        Host.Click("Tap again to end");
        Host.Click("Done");
        Assert.Equal("Ready to test yourself?", Text("LessonTitle"));
    }

    [Fact]
    public void J13_Placement_RunsOnTheExamEngine_SavesTheStart()
    {
        // The request takes effect when the hub next loads, reached here through a fresh boot and
        // Start.
        SlimeBlobClickHandler.RequestPlacement();
        Host.Boot();
        StartHub();
        // "Not now" returns to the plain hub, with the intro gone.
        Host.Click("Not now");
        Assert.DoesNotContain("Start the test", Host.Show());
        Host.Click("LessonsCircle");
        Assert.Contains("[PathwayRow_0]", Host.Show());

        SlimeBlobClickHandler.RequestPlacement();
        Host.Boot();
        StartHub();
        // With placement pending, the card opens on the placement intro.
        Assert.Equal("PLACEMENT TEST", Text("LessonEyebrow"));
        Host.Click("Start the test");
        while (Text("LessonEyebrow").StartsWith("PLACEMENT TEST  -  QUESTION"))
        {
            // If the stage index has not moved after Continue and the wait, the last question has
            // been answered and the loop stops.
            int at = (int)Get(hub, "currentStageIndex");
            SolveStage();
            Host.Click("ContinueButton");
            Host.Wait(0.6f);
            if ((int)Get(hub, "currentStageIndex") == at) break;
        }
        // Finishing sets OuzoPlacementDone and stores a start pathway, whose title must appear in
        // the results pills.
        Assert.Equal("PLACEMENT TEST COMPLETE", Text("ExamResults/ScoreCard/Eyebrow"));
        Assert.Equal(1, PlayerPrefs.GetInt("OuzoPlacementDone"));
        Assert.Contains(SlimeBlobClickHandler.PathwayTitle(PlayerPrefs.GetInt("OuzoPlacementStart")), Text("ExamResults/ScoreCard/Pills"));
        // Done leaves the hub for ChamberScene.
        Host.Click("Done");
        Host.Wait(0.1f);
        Assert.Equal("ChamberScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void J15_Bookmark_ALessonAndAProblem_FoundInTheGlossary()
    {
        Open("LessonsCircle", 0, 0);
        string lesson = Text("LessonRow_0/Label");
        // Bookmarking the lesson turns the button label to Saved and shows a toast.
        Host.Click("BookmarkButton");
        Assert.Equal("Saved", Text("BookmarkButton/Label"));
        Assert.Contains("Bookmarked Successfully!", Host.Show());
        // A practice question bookmarked next is listed in the glossary under its stage Title,
        // beside the lesson.
        Open("PracticeCircle", 0, 0);
        Host.Click("BookmarkButton");
        Host.Click("GlossaryCircle");
        string glossary = Host.Show();
        Assert.Contains(lesson, glossary);
        Assert.Contains(((string)Get(Stage(), "Title")), glossary);
    }

    [Fact]
    public void J21_Achievements_UnlockedOnTheExamResultsCard()
    {
        // The exam is ended at once with nothing answered, and the results card still runs the
        // achievement check.
        Host.Click("ExamCircle");
        Host.Click("PathwayRow_0");
        Host.Click("Start Exam");
        Host.Click("End Exam");
        Host.Click("Tap again to end");
        Assert.Equal(1, PlayerPrefs.GetInt("Achievement.rank_novice"));
        Assert.Equal("Reach Novice Rank", PlayerPrefs.GetString("Achievement.LastUnlocked"));
        // No question was answered, so all 5 XP come from the Novice unlock.
        Assert.Equal(5, PlayerPrefs.GetInt("ProfileTotalXP"));
    }
}
