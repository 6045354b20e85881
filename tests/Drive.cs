using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Play;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

// What the test classes share: a fresh boot, field reads, the UI found by path, the hub's lessons opened and answered.
static class Drive
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    public static SlimeBlobClickHandler hub;

    // Boots the menu on a fresh prefs file, signed out.
    public static void Boot(string name)
    {
        EngineHost.PrefsPath = Path.Combine(Path.GetTempPath(), "ouzo-" + name + "-" + Guid.NewGuid().ToString("N") + ".json");
        OuzoAccount.LoggedIn = false;
        Host.Boot();
    }

    public static void StartHub()
    {
        Host.Click("ButtonStart_0");
        hub = UnityEngine.Object.FindAnyObjectByType<SlimeBlobClickHandler>();
    }

    // A field of o, or a static field when o is a Type.
    public static object Get(object o, string name) => (o as Type ?? o.GetType()).GetField(name, Any).GetValue(o is Type ? null : o);
    public static object Call(object o, string name, params object[] args) => (o as Type ?? o.GetType()).GetMethod(name, Any).Invoke(o is Type ? null : o, args);
    public static object Stage() => ((Array)Get(hub, "currentLessonStages")).GetValue((int)Get(hub, "currentStageIndex"));
    public static string Correct() => ((string[])Get(Stage(), "Choices"))[(int)Get(Stage(), "CorrectIndex")];
    public static int CorrectSlot() => ((List<int>)Get(hub, "lessonRedChoiceDisplayOrder")).IndexOf((int)Get(Stage(), "CorrectIndex"));

    // The first active object of that name, or a child of it by "name/child".
    public static GameObject Find(string path)
    {
        string[] parts = path.Split('/', 2);
        GameObject go = GameObject.Find(parts[0]);
        return go == null || parts.Length == 1 ? go : go.transform.Find(parts[1])?.gameObject;
    }
    public static bool Shown(string path) => Find(path) != null && Find(path).activeInHierarchy;
    public static string Text(string path) => Find(path).GetComponent<TMP_Text>().text;
    public static bool Interactable(string path) => Find(path).GetComponent<Selectable>().interactable;

    public static void Open(string icon, int pathway, int lesson)
    {
        Host.Click(icon);
        Host.Click("PathwayRow_" + pathway);
        Host.Click("LessonRow_" + lesson);
    }

    // Shows one stage of a lesson past the demo lock, as a test may: lesson 1 is opened, then its stages are swapped.
    public static void ShowLesson(string builder, int stage)
    {
        Open("LessonsCircle", 0, 0);
        hub.GetType().GetField("currentLessonStages", Any).SetValue(hub, Call(typeof(SlimeBlobClickHandler), builder));
        Call(hub, "ShowStage", stage);
    }

    // Answers the question on screen, right or wrong, in whichever answer style it shows.
    public static string Answer(bool right)
    {
        int slot = CorrectSlot();
        int wrong = slot == 0 ? 1 : 0;
        if (Shown("TypeIn"))
        {
            // Typed answers are compared after trimming, so the spaces must not matter.
            Host.Type("Input", right ? " " + Correct() + " " : "12345");
            return "typed";
        }
        if (Shown("YesNo"))
        {
            Host.Click((bool)Get(hub, "answerCandidateIsCorrect") == right ? "Yes" : "No");
            return "yesno";
        }
        if (Shown("Tiles")) { Host.Click("Tile_" + (right ? slot : wrong)); return "tiles"; }
        Host.Click("Choice_" + (right ? slot : wrong));
        return "buttons";
    }

    // Taps every counter object, then answers the count.
    public static void SolveStage(bool right = true)
    {
        if ((string)Get(Stage(), "WidgetKind") == "ObjectCounter")
            for (int i = 0; i < (int)Get(Stage(), "WidgetObjectCount"); i++) Host.Click("Object" + i);
        Answer(right);
    }

    // A 200x100 chalk surface of 100x50 texels on a fresh canvas: screen x 860..1060, y 490..590, 2 screen px per texel.
    public static ChalkDrawSurface Chalk(out Texture2D tex)
    {
        EngineHost.Reset();
        var canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas));
        var go = new GameObject("Chalk", typeof(RectTransform));
        go.transform.SetParent(canvas.transform, false);
        ((RectTransform)go.transform).sizeDelta = new Vector2(200f, 100f);
        var chalk = go.AddComponent<ChalkDrawSurface>();
        chalk.Init(100, 50);
        tex = (Texture2D)go.GetComponent<RawImage>().texture;
        return chalk;
    }
}
