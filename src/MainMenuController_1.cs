/*
 * Sets up the main menu at startup by finding the menu sprite buttons already in the scene by
 * name, giving each a collider and a SpriteMenuButton that recolors it and runs a callback on
 * release. Start loads a scene by name, Settings hands off to ProfileAvatarUI, and Exit shows a
 * quit-confirmation panel. That panel is looked up by name, or built at runtime on a Canvas found
 * or created for it. The panel and Canvas are cached in fields, so they are looked up or built
 * only once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MainMenuController_1 : MonoBehaviour
{
    // Names of the 3 menu button GameObjects as they appear in the Hierarchy.
    [Header("Button GameObject Names (as they appear in the Hierarchy)")]
    [SerializeField] private string startButtonName      = "ButtonStart_0";
    /// <summary>
    /// Settings is also skipped when no object with this name is found, so a missing Settings
    /// button logs no warning, unlike Start and Exit.
    /// </summary>
    [SerializeField] private string settingsButtonName   = "ButtonStart_1";  // blank = Settings button not in use yet
    [SerializeField] private string exitButtonName       = "ButtonStart_2";

    [Header("Scene To Load On Start")]
    [Tooltip("Exact name of the scene, must also be added in File > Build Settings")]
    [SerializeField] private string sampleSceneName = "SampleScene";

    [Header("Existing Panel Name (optional — leave as-is if you don't have this yet)")]
    [SerializeField] private string exitConfirmPanelName = "ExitConfirmPanel";

    [Header("Button Feedback Colors")]
    // These get applied to the SpriteRenderer of each button.
    [SerializeField] private Color hoverColor = new Color(1f, 0.92f, 0.45f, 1f);  // gold-ish
    [SerializeField] private Color pressColor = new Color(0.55f, 0.55f, 0.55f, 1f); // darker on click

    /// <summary>
    /// Filled on the first Exit click and reused afterwards, so later clicks only reactivate the
    /// same panel.
    /// </summary>
    private GameObject exitConfirmPanel;
    private Canvas menuCanvas;

    void Awake()
    {
        // Put CameraBounds on Layer 2 (Ignore Raycast) so its collider doesn't
        // swallow mouse clicks meant for the menu sprites.
        GameObject cameraBounds = GameObject.Find("CameraBounds");
        if (cameraBounds != null)
        {
            cameraBounds.layer = 2;
        }

        // Wire up the 3 sprite buttons that already exist in the scene.
        SetUpClickableSprite(new[] { startButtonName, "ButtonStart_0" }, OnStartClicked);
        if (!string.IsNullOrEmpty(settingsButtonName) && GameObject.Find(settingsButtonName) != null)
        {
            SetUpClickableSprite(new[] { settingsButtonName }, OnSettingsClicked);
        }

        // SetUpClickableSprite tries each name in order until one is found.
        SetUpClickableSprite(new[] { exitButtonName, "ButtonExit_0_0", "ButtonExit_0" }, OnExitClicked);
    }

    // Finds a pre-existing GameObject in the scene (e.g. "ButtonStart_0"), makes sure it
    // has a SpriteRenderer + a BoxCollider2D (so OnMouseDown actually fires), and wires up
    // hover/press/click behavior through a SpriteMenuButton component.
    private void SetUpClickableSprite(string[] objectNames, System.Action onClick)
    {
        GameObject obj = null;
        foreach (string candidate in objectNames)
        {
            // Blank entries are skipped, so a cleared Inspector field falls through to the next
            // fallback name.
            if (string.IsNullOrEmpty(candidate)) continue;
            obj = GameObject.Find(candidate);
            if (obj != null) break;
        }
        // Warnings always name the first entry, even when it is blank; for {"", "ButtonStart_0"}
        // with neither found, the message shows ''.
        string displayName = objectNames.Length > 0 ? objectNames[0] : "";

        if (obj == null)
        {
            Debug.LogWarning($"[MainMenuController_1] Could not find a GameObject named '{displayName}' in the scene.");
            return;
        }

        SpriteRenderer sr = obj.GetComponent<SpriteRenderer>();
        if (sr == null)
        {
            Debug.LogWarning($"[MainMenuController_1] '{displayName}' has no SpriteRenderer, can't wire it up.");
            return;
        }

        // An existing collider is kept untouched. A new one takes the sprite's local bounds: a 2
        // by 1 unit sprite gives a 2 by 1 collider, and a missing sprite gives 1 by 1.
        if (obj.GetComponent<BoxCollider2D>() == null)
        {
            BoxCollider2D col = obj.AddComponent<BoxCollider2D>();
            col.size = sr.sprite != null ? (Vector2)sr.sprite.bounds.size : Vector2.one;
        }

        // Reusing an existing component means a repeat call rewires it instead of stacking
        // handlers. Init records the renderer's current color as the normal color.
        SpriteMenuButton button = obj.GetComponent<SpriteMenuButton>();
        if (button == null)
        {
            button = obj.AddComponent<SpriteMenuButton>();
        }
        button.Init(sr, hoverColor, pressColor, onClick);
    }

    // ---- Button Callbacks ----

    private void OnStartClicked()
    {
        SceneManager.LoadScene(sampleSceneName);
    }

    private void OnSettingsClicked()
    {
        ProfileAvatarUI.OpenSettingsFromMenu();
    }

    private void OnExitClicked()
    {
        // GameObject.Find only returns active objects, so a panel that is inactive in the scene is
        // not found here and a new one is built instead.
        if (exitConfirmPanel == null) exitConfirmPanel = GameObject.Find(exitConfirmPanelName);
        if (exitConfirmPanel == null) exitConfirmPanel = BuildExitConfirmPanel();
        exitConfirmPanel.SetActive(true);
    }

    private void QuitGame()
    {
        Application.Quit();
    }

    // Returns the scene's Canvas, creating one (and an EventSystem) if missing.
    private Canvas GetOrCreateCanvas()
    {
        if (menuCanvas != null) return menuCanvas;

        // Any existing Canvas is reused as it is, whatever its render mode or scaler.
        menuCanvas = Object.FindAnyObjectByType<Canvas>();
        if (menuCanvas == null)
        {
            GameObject canvasObj = new GameObject("MenuCanvas");
            menuCanvas = canvasObj.AddComponent<Canvas>();
            menuCanvas.renderMode = RenderMode.ScreenSpaceOverlay;

            CanvasScaler scaler = canvasObj.AddComponent<CanvasScaler>();
            scaler.uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
            // Sizes and positions in the panel builders below are in units of this 1920 by 1080
            // reference.
            scaler.referenceResolution = new Vector2(1920, 1080);

            canvasObj.AddComponent<GraphicRaycaster>();
        }

        // This is checked even when a Canvas already existed, because the built Buttons receive
        // clicks only through an EventSystem.
        if (Object.FindAnyObjectByType<EventSystem>() == null)
        {
            GameObject esObj = new GameObject("EventSystem");
            esObj.AddComponent<EventSystem>();
            esObj.AddComponent<StandaloneInputModule>();
        }

        return menuCanvas;
    }

    private GameObject BuildExitConfirmPanel()
    {
        Canvas canvas = GetOrCreateCanvas();

        // The panel's image stretches over the whole canvas at 60% black to dim the menu behind
        // the centred 500 by 260 box.
        GameObject panel = CreateFullScreenPanel("ExitConfirmPanel", canvas.transform, new Color(0, 0, 0, 0.6f));
        GameObject box = CreateBox(panel.transform, new Vector2(500, 260), new Color(0.15f, 0.15f, 0.18f, 0.95f));

        CreateText("Are you sure you want to quit?", box.transform, new Vector2(0, 60), 28);

        // Centres at -110 and +110 with 160-wide buttons put the edges at ±30, leaving a 60-unit
        // gap, and at ±190, inside the 500-wide box.
        Button yesBtn = CreateButton("YesButton", box.transform, new Vector2(-110, -70), "Yes");
        yesBtn.onClick.AddListener(() => { SoundEffectsManager.PlayButtonClick(); QuitGame(); });

        Button noBtn = CreateButton("NoButton", box.transform, new Vector2(110, -70), "No");
        // No only hides the panel, which stays cached in exitConfirmPanel for the next Exit click.
        noBtn.onClick.AddListener(() => { SoundEffectsManager.PlayButtonClick(); panel.SetActive(false); });

        return panel;
    }

    private GameObject CreateFullScreenPanel(string name, Transform parent, Color color)
    {
        GameObject panel = new GameObject(name, typeof(RectTransform));
        panel.transform.SetParent(parent, false);
        RectTransform rt = panel.GetComponent<RectTransform>();
        // Anchors at the corners with zero offsets make the rect follow the parent's full size.
        rt.anchorMin = Vector2.zero; rt.anchorMax = Vector2.one;
        rt.offsetMin = Vector2.zero; rt.offsetMax = Vector2.zero;
        panel.AddComponent<Image>().color = color;
        return panel;
    }

    private GameObject CreateBox(Transform parent, Vector2 size, Color color)
    {
        GameObject box = new GameObject("Box", typeof(RectTransform));
        box.transform.SetParent(parent, false);
        RectTransform rt = box.GetComponent<RectTransform>();
        rt.sizeDelta = size;
        // A new RectTransform anchors at the parent's centre, so a zero position centres the box.
        rt.anchoredPosition = Vector2.zero;
        box.AddComponent<Image>().color = color;
        return box;
    }

    private void CreateText(string text, Transform parent, Vector2 anchoredPos, int fontSize)
    {
        GameObject obj = new GameObject("Text", typeof(RectTransform));
        obj.transform.SetParent(parent, false);
        RectTransform rt = obj.GetComponent<RectTransform>();
        // Every text rect is a fixed 560 by 80 whatever its parent's size, and centred alignment
        // keeps the string centred on its anchored position.
        rt.sizeDelta = new Vector2(560, 80);
        rt.anchoredPosition = anchoredPos;
        Text t = obj.AddComponent<Text>();
        t.text = text;
        t.font = Resources.GetBuiltinResource<Font>("LegacyRuntime.ttf");
        t.fontSize = fontSize;
        t.alignment = TextAnchor.MiddleCenter;
        t.color = Color.white;
    }

    private Button CreateButton(string name, Transform parent, Vector2 anchoredPos, string label)
    {
        GameObject obj = new GameObject(name, typeof(RectTransform));
        obj.transform.SetParent(parent, false);
        RectTransform rt = obj.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(160, 60);
        rt.anchoredPosition = anchoredPos;

        Image img = obj.AddComponent<Image>();
        img.color = new Color(0.9f, 0.8f, 0.4f, 1f);

        Button btn = obj.AddComponent<Button>();
        // Linking the image lets the Button's color-tint transitions show on it.
        btn.targetGraphic = img;

        CreateText(label, obj.transform, Vector2.zero, 24);
        return btn;
    }
}
