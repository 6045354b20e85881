using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    /// <summary>
    /// Does the engine's part for the game: creates the objects each scene holds, runs the player
    /// loop, shows the active UI as text and clicks or types into it by label or object name.
    /// </summary>
    public static class Host
    {
        public static void Boot()
        {
            EngineHost.Reset();
            EngineHost.RegisterScene("StartScene", () =>
            {
                // MainMenuController_1 adds the BoxCollider2D to each menu sprite itself.
                foreach (var name in new[] { "ButtonStart_0", "ButtonStart_1", "ButtonStart_2" })
                    new GameObject(name).AddComponent<SpriteRenderer>();
                new GameObject("CameraBounds");
                new GameObject("MainMenu").AddComponent<MainMenuController_1>();
                new GameObject("ProfileAvatarUI").AddComponent<ProfileAvatarUI>();
            });
            EngineHost.RegisterScene("SampleScene", () =>
            {
                var blob = new GameObject("SlimeBlob_0");
                blob.AddComponent<SpriteRenderer>();
                blob.AddComponent<BoxCollider2D>();
                blob.AddComponent<SlimeBlobClickHandler>();
                // The in-game slime that the profile tints, puts the hat on and carries to the chambers.
                new GameObject("Player").AddComponent<SpriteRenderer>();
                new GameObject("ProfileAvatarUI").AddComponent<ProfileAvatarUI>();
            });
            EngineHost.RegisterScene("ChamberScene", () => new GameObject("TowerSpawn"));
            EngineHost.LoadScene("StartScene");
            EngineHost.Frame();
        }

        public static string Show()
        {
            // Positions of texts on tap targets are read from the current layout.
            LayoutRebuilder.RebuildAll();
            var sb = new StringBuilder();
            foreach (var root in EngineHost.RootObjects()) Write(sb, root.transform, 0);
            return sb.ToString();
        }

        public static bool Click(string labelOrName)
        {
            var target = Find(labelOrName, (a, b) => a == b) ?? Find(labelOrName, (a, b) => a.Contains(b, StringComparison.OrdinalIgnoreCase));
            if (target == null) return false;
            PointerInput.Click(target);
            EngineHost.Run(0.1f);
            return true;
        }

        public static bool Type(string labelOrName, string text)
        {
            var fields = Active().Select(go => go.GetComponent<TMP_InputField>()).Where(f => f != null).ToList();
            Func<TMP_InputField, Func<string, string, bool>, bool> named = (f, eq) =>
                eq(f.name, labelOrName) || (f.placeholder is TMP_Text p && eq(p.text ?? "", labelOrName));
            var field = fields.FirstOrDefault(f => named(f, (a, b) => a == b))
                ?? fields.FirstOrDefault(f => named(f, (a, b) => a.Contains(b, StringComparison.OrdinalIgnoreCase)));
            if (field == null) return false;
            field.text = text;
            field.onSubmit.Invoke(field.text);
            EngineHost.Run(0.1f);
            return true;
        }

        // Presses the slider's track where that value lies, as a player drags its handle there.
        public static bool Slide(string labelOrName, float value)
        {
            var slider = Find(labelOrName, (a, b) => a == b)?.GetComponent<Slider>();
            if (slider == null) return false;
            var area = (slider.handleRect != null ? slider.handleRect.parent : slider.fillRect != null ? slider.fillRect.parent : slider.transform) as RectTransform;
            PressAt(slider.gameObject, area, Mathf.Clamp01((value - slider.minValue) / (slider.maxValue - slider.minValue)), 0.5f);
            return true;
        }

        // Taps a point of the object, given as fractions of its width and height from the bottom left.
        public static bool Tap(string labelOrName, float fx, float fy)
        {
            var target = Find(labelOrName, (a, b) => a == b);
            if (target == null) return false;
            PressAt(target, (RectTransform)target.transform, fx, fy);
            return true;
        }

        static void PressAt(GameObject target, RectTransform area, float fx, float fy)
        {
            LayoutRebuilder.RebuildAll();
            var c = new Vector3[4];
            area.GetWorldCorners(c);
            var at = new Vector2(Mathf.Lerp(c[0].x, c[2].x, fx), Mathf.Lerp(c[0].y, c[2].y, fy));
            PointerInput.Down(target, at);
            PointerInput.Up(target, at);
            EngineHost.Run(0.1f);
        }

        public static void Wait(float seconds) => EngineHost.Run(seconds);

        // Buttons and sliders match by object name or by the texts they hold; tap targets and clickable sprites by name.
        static GameObject Find(string labelOrName, Func<string, string, bool> eq) =>
            Active().FirstOrDefault(go =>
                (Clickable(go) && (eq(go.name, labelOrName) || go.GetComponent<Selectable>() != null && Active(go.transform).SelectMany(Texts).Any(t => eq(t, labelOrName))))
                || (go.GetComponent<SpriteRenderer>() != null && go.GetComponent<Collider2D>() != null && eq(go.name, labelOrName)));

        // Controls, and objects that take taps themselves (a graph plane).
        static bool Clickable(GameObject go) => go.GetComponent<Selectable>() != null || go.GetComponents<MonoBehaviour>().Any(b => b is UnityEngine.EventSystems.IPointerClickHandler);

        static IEnumerable<GameObject> Active() => EngineHost.RootObjects().SelectMany(r => Active(r.transform));

        static IEnumerable<GameObject> Active(Transform t)
        {
            if (!t.gameObject.activeSelf) yield break;
            yield return t.gameObject;
            for (int i = 0; i < t.childCount; i++)
                foreach (var go in Active(t.GetChild(i))) yield return go;
        }

        static IEnumerable<string> Texts(GameObject go)
        {
            var tmp = go.GetComponent<TMP_Text>();
            if (tmp != null && tmp.enabled && !string.IsNullOrEmpty(tmp.text)) yield return tmp.text;
            var text = go.GetComponent<Text>();
            if (text != null && text.enabled && !string.IsNullOrEmpty(text.text)) yield return text.text;
        }

        // One line per object with something to show; objects without one add no indentation.
        // Texts on a tap target (a graph plane) tell where they sit on it, as tap takes it.
        static void Write(StringBuilder sb, Transform t, int depth, RectTransform tap = null)
        {
            var go = t.gameObject;
            if (!go.activeSelf) return;
            var parts = Texts(go).Select(s => "\"" + s + "\"" + (tap != null ? At(tap, t) : "")).ToList();
            if (Clickable(go) && go.GetComponent<Selectable>() == null) tap = t as RectTransform;
            if (Clickable(go))
                parts.Insert(0, "[" + go.name + (go.GetComponent<Slider>() is Slider s ? " = " + s.value.ToString("0.##") + " (" + s.minValue + ".." + s.maxValue + ")" : "") + (go.GetComponent<Selectable>()?.interactable == false ? " (off)" : "") + "]");
            if (go.GetComponent<SpriteRenderer>() != null && go.GetComponent<Collider2D>() != null) parts.Add("(sprite " + go.name + ")");
            var field = go.GetComponent<TMP_InputField>();
            if (field != null)
            {
                // The field's own text children are summed up here rather than listed.
                string hint = field.placeholder is TMP_Text p ? " \"" + p.text + "\"" : "";
                sb.Append(' ', depth * 2).AppendLine("<input " + go.name + hint + ": " + field.text + ">");
                return;
            }
            if (parts.Count > 0) { sb.Append(' ', depth * 2).AppendLine(string.Join(" ", parts)); depth++; }
            for (int i = 0; i < t.childCount; i++) Write(sb, t.GetChild(i), depth, tap);
        }

        static string At(RectTransform tap, Transform t)
        {
            var a = new Vector3[4]; var c = new Vector3[4];
            tap.GetWorldCorners(a);
            ((RectTransform)t).GetWorldCorners(c);
            return FormattableString.Invariant($" @{((c[0].x + c[2].x) / 2 - a[0].x) / (a[2].x - a[0].x):0.##},{((c[0].y + c[2].y) / 2 - a[0].y) / (a[2].y - a[0].y):0.##}");
        }
    }
}
