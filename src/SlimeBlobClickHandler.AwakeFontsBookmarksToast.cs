/*
 * Sets up the click handler at startup and then keeps its UI styled and responsive. Awake loads
 * every sprite the handler uses, logs whether each one loaded, and then sets up the event system
 * and the bottom icon bar. Update checks the pointer for hover-scaling small lesson buttons. Every
 * quarter second it also applies runtime-built TextMeshPro font assets to all text, including text
 * created later. Bookmarks of lessons or practice/exam problems are kept in a JSON glossary in
 * PlayerPrefs, loaded lazily before any read or write. A lazily built toast overlay confirms each
 * save, and the text, stretch and button builders create its pieces.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.UI;
using TMPro;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// All sprite loading happens here, before any click. A null result is logged rather than
    /// thrown, so the component still starts with missing art. EnsureEventSystem and
    /// EnsureBottomIconBar run last, after every icon sprite field has been assigned.
    /// </summary>
    private void Awake()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
        Debug.Log("[SlimeBlobClickHandler] Awake ran on '" + gameObject.name + "'.");
        if (spriteRenderer == null)
            Debug.LogWarning("[SlimeBlobClickHandler] No SpriteRenderer found on '" + gameObject.name + "'.");
        // Unity only sends OnMouseDown to objects with a collider, so without one this component
        // never reacts to clicks.
        if (GetComponent<Collider2D>() == null)
            Debug.LogWarning("[SlimeBlobClickHandler] No Collider2D found on '" + gameObject.name + "' -- OnMouseDown will NEVER fire without one. Add a Box Collider 2D.");
        // Verify sprites load BEFORE anyone ever clicks (logs instead of failing
        // silently on click) -- pins down whether the slimeblob/splat assets are
        // genuinely missing from the build or the click path is the problem.
        
        normalSprite = LoadSpriteAtPath("MathUI/LearnScene/SlimeBlob", "SlimeBlob_0");
        splatSprite = LoadSpriteAtPath("MathUI/LearnScene/SlimeSplat", "SlimeSplat_0");
        pathwaysSprite = LoadSpriteAtPath("MathUI/LearnScene/Pathways", "Pathways_0");
        pathwayNameSprite = LoadSpriteAtPath("MathUI/LearnScene/PathwayName", "PathwayName_0");
        Debug.Log(pathwayNameSprite != null
            ? "[SlimeBlobClickHandler] pathwayNameSprite LOADED: name='" + pathwayNameSprite.name + "' rect=" + pathwayNameSprite.rect
            : "[SlimeBlobClickHandler] pathwayNameSprite FAILED TO LOAD (null) -- rows will render bright magenta so this is impossible to miss.");
        // The loop reads LessonSpriteNames[i] and PathwayNames[i] with the same index as
        // LessonResourceFiles. Both arrays must be at least as long as LessonResourceFiles, or
        // Awake throws an IndexOutOfRangeException.
        lessonSprites = new Sprite[LessonResourceFiles.Length];
        for (int i = 0; i < LessonResourceFiles.Length; i++)
        {
            lessonSprites[i] = LoadSpriteAtPath(
                "MathUI/LearnScene/" + LessonResourceFiles[i], LessonSpriteNames[i]);
            Debug.Log(lessonSprites[i] != null
                ? "[SlimeBlobClickHandler] lessonSprites[" + i + "] (" + PathwayNames[i] + ") LOADED: name='" + lessonSprites[i].name + "'"
                : "[SlimeBlobClickHandler] lessonSprites[" + i + "] (" + PathwayNames[i] + ") FAILED TO LOAD (null) -- opening that row will show bright magenta.");
        }
        iconCircleSprite = LoadSpriteAtPath("MathUI/ProfileUI/IconCircle", "IconCircle_0");
        lessonsIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/LessonsIcon", "LessonsIcon_0");
        practiceIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/PracticeIcon", "PracticeIcon_0");
        examIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/ExamIcon", "ExamIcon_0");
        glossaryIconSprite = LoadSpriteAtPath("MathUI/ProfileUI/GlossaryIcon", "GlossaryIcon_180");
        Debug.Log(iconCircleSprite != null
            ? "[SlimeBlobClickHandler] iconCircleSprite LOADED: name='" + iconCircleSprite.name + "'"
            : "[SlimeBlobClickHandler] iconCircleSprite FAILED TO LOAD (null) -- bottom bar circles will render bright magenta.");
        Debug.Log(lessonsIconSprite != null
            ? "[SlimeBlobClickHandler] lessonsIconSprite LOADED: name='" + lessonsIconSprite.name + "'"
            : "[SlimeBlobClickHandler] lessonsIconSprite FAILED TO LOAD (null).");
        Debug.Log(practiceIconSprite != null
            ? "[SlimeBlobClickHandler] practiceIconSprite LOADED: name='" + practiceIconSprite.name + "'"
            : "[SlimeBlobClickHandler] practiceIconSprite FAILED TO LOAD (null).");
        Debug.Log(examIconSprite != null
            ? "[SlimeBlobClickHandler] examIconSprite LOADED: name='" + examIconSprite.name + "'"
            : "[SlimeBlobClickHandler] examIconSprite FAILED TO LOAD (null).");
        Debug.Log(glossaryIconSprite != null
            ? "[SlimeBlobClickHandler] glossaryIconSprite LOADED: name='" + glossaryIconSprite.name + "'"
            : "[SlimeBlobClickHandler] glossaryIconSprite FAILED TO LOAD (null).");
        EnsureEventSystem();
        EnsureBottomIconBar();
    }

    /// <summary>
    /// gameFontTried limits this to a single attempt. If the regular font is missing, gameFont
    /// stays null for the rest of the session and ApplyGameFont returns early on every sweep. The
    /// asset samples glyphs at 90 points with 9 pixels of padding into 1024x1024 dynamic atlases,
    /// with multi-atlas support enabled so new glyphs can spill into extra atlases.
    /// </summary>
    private void EnsureGameFont()
    {
        if (gameFont != null || gameFontTried) return;
        gameFontTried = true;
        Font regular = Resources.Load<Font>("MathUI/Fonts/PixelifySans-Regular");
        Font bold = Resources.Load<Font>("MathUI/Fonts/PixelifySans-Bold");
        if (regular == null)
        {
            Debug.LogWarning("[SlimeBlobClickHandler] Pixelify Sans font not found in Resources/MathUI/Fonts.");
            return;
        }
        // Built from the font FILE, at runtime.
        gameFont = TMP_FontAsset.CreateFontAsset(
            regular, 90, 9, UnityEngine.TextCore.LowLevel.GlyphRenderMode.SDFAA, 1024, 1024,
            AtlasPopulationMode.Dynamic, true);
        gameFont.name = "PixelifySans SDF (runtime)";
        // Characters missing from the pixel font fall back to TextMeshPro's default font asset
        // instead of rendering as missing glyphs.
        if (TMP_Settings.defaultFontAsset != null)
            gameFont.fallbackFontAssetTable = new System.Collections.Generic.List<TMP_FontAsset> { TMP_Settings.defaultFontAsset };
        if (bold != null)
        {
            // Weight slot 4 uses the regular asset, slot 7 the bold one.
            TMP_FontAsset boldAsset = TMP_FontAsset.CreateFontAsset(
                bold, 90, 9, UnityEngine.TextCore.LowLevel.GlyphRenderMode.SDFAA, 1024, 1024,
                AtlasPopulationMode.Dynamic, true);
            boldAsset.name = "PixelifySans Bold SDF (runtime)";
            if (TMP_Settings.defaultFontAsset != null)
                boldAsset.fallbackFontAssetTable = new System.Collections.Generic.List<TMP_FontAsset> { TMP_Settings.defaultFontAsset };
            // TextMeshPro indexes the weight table by weight divided by 100, so index 4 is 400
            // (regular) and index 7 is 700 (bold). Filling index 7 lets bold-styled text draw from
            // the real bold face. The length check skips assignment when the table has no index 7.
            TMP_FontWeightPair[] table = gameFont.fontWeightTable;
            if (table != null && table.Length > 7)
            {
                table[4].regularTypeface = gameFont;
                table[7].regularTypeface = boldAsset;
            }
        }
    }

    // Same pipeline for the body/UI face.
    private TMP_FontAsset BuildFontAsset(string regularName, string boldName, string label)
    {
        Font reg = Resources.Load<Font>("MathUI/Fonts/" + regularName);
        Font bold = Resources.Load<Font>("MathUI/Fonts/" + boldName);
        if (reg == null)
        {
            Debug.LogWarning("[SlimeBlobClickHandler] Font not found in Resources/MathUI/Fonts: " + regularName);
            return null;
        }
        TMP_FontAsset asset = TMP_FontAsset.CreateFontAsset(
            reg, 90, 9, UnityEngine.TextCore.LowLevel.GlyphRenderMode.SDFAA, 1024, 1024,
            AtlasPopulationMode.Dynamic, true);
        asset.name = label + " SDF (runtime)";
        if (TMP_Settings.defaultFontAsset != null)
            asset.fallbackFontAssetTable = new System.Collections.Generic.List<TMP_FontAsset> { TMP_Settings.defaultFontAsset };
        if (bold != null)
        {
            TMP_FontAsset boldAsset = TMP_FontAsset.CreateFontAsset(
                bold, 90, 9, UnityEngine.TextCore.LowLevel.GlyphRenderMode.SDFAA, 1024, 1024,
                AtlasPopulationMode.Dynamic, true);
            boldAsset.name = label + " Bold SDF (runtime)";
            if (TMP_Settings.defaultFontAsset != null)
                boldAsset.fallbackFontAssetTable = new System.Collections.Generic.List<TMP_FontAsset> { TMP_Settings.defaultFontAsset };
            TMP_FontWeightPair[] table = asset.fontWeightTable;
            if (table != null && table.Length > 7)
            {
                table[4].regularTypeface = asset;
                table[7].regularTypeface = boldAsset;
            }
        }
        return asset;
    }

    // Headings get the 8-bit pixel head font; body text gets Oswald.
    private bool IsHeadingText(TextMeshProUGUI text)
    {
        if (text == lessonRedTitleLabel || text == lessonRedBannerTitleLabel)
            return true;
        if (text == glossaryPopupQuestion || text == examResultsTitle)
            return true;
        if (text.gameObject.name == "Question") return true; // lesson question (existing + generated)
        if (text.gameObject.name == "Title" && glossaryRoot != null &&
            text.transform.parent == glossaryRoot.transform)
            return true; // Glossary side-title banner
        return false;
    }

    /// <summary>
    /// The body font is built once, guarded by bodyFontTried. If the Oswald files are missing, body
    /// text uses the heading font instead. The search includes inactive objects, so hidden panels
    /// already carry the right font when they are shown. The font is only assigned when it differs,
    /// so labels that are already correct are not touched on each sweep.
    /// </summary>
    private void ApplyGameFont()
    {
        EnsureGameFont();
        if (gameFont == null) return;
        if (bodyFont == null && !bodyFontTried)
        {
            bodyFontTried = true;
            bodyFont = BuildFontAsset("Oswald-Regular", "Oswald-Bold", "Oswald");
        }
        TextMeshProUGUI[] texts = Object.FindObjectsByType<TextMeshProUGUI>(
            FindObjectsInactive.Include, FindObjectsSortMode.None);
        foreach (TextMeshProUGUI text in texts)
        {
            if (text == null) continue;
            TMP_FontAsset want = IsHeadingText(text)
                ? gameFont
                : (bodyFont != null ? bodyFont : gameFont);
            if (text.font != want)
                text.font = want;
        }
    }

    /// <summary>
    /// The sweep timer uses unscaled time, so fonts are still applied while Time.timeScale is 0. At
    /// 60 fps a sweep runs about every 15 frames.
    /// </summary>
    private void Update()
    {
        PlacementBootCheck();
        UpdateSmallButtonHover();
        ExamTick();
        // Font sweep on an interval -- pathway/lesson/bottom-bar prefabs are instantiated later.
        fontSweepTimer += Time.unscaledDeltaTime;
        if (fontSweepTimer >= 0.25f)
        {
            fontSweepTimer = 0f;
            ApplyGameFont();
        }
    }

    // The small red-box pieces (back arrow, choices, Learn/Practice/Exam):
    // hovering grows one piece at a time, smoothly; ratio gems keep their own pulse.
    private void UpdateSmallButtonHover()
    {
        RectTransform target = null;
        if (lessonRedBoxRoot != null && lessonRedBoxRoot.activeInHierarchy &&
            UnityEngine.EventSystems.EventSystem.current != null)
        {
            UnityEngine.InputSystem.Mouse mouse = UnityEngine.InputSystem.Mouse.current;
            if (mouse != null)
            {
                PointerEventData data = new PointerEventData(UnityEngine.EventSystems.EventSystem.current);
                data.position = mouse.position.ReadValue();
                hoverHits.Clear();
                UnityEngine.EventSystems.EventSystem.current.RaycastAll(data, hoverHits);
                if (hoverHits.Count > 0)
                {
                    UnityEngine.UI.Button b = hoverHits[0].gameObject.GetComponentInParent<UnityEngine.UI.Button>();
                    if (b != null && b.interactable && b.transform.IsChildOf(lessonRedBoxRoot.transform)
                        && b.GetComponentInChildren<LessonIconHoverScale>(true) == null
                        && b.GetComponent<RatioGemHover>() == null)
                    {
                        RectTransform rt = (RectTransform)b.transform;
                        if (rt.rect.width <= 170f && rt.rect.height <= 170f)
                            target = rt;
                    }
                }
            }
        }
        // When the hovered button changes, the old one is queued in hoverFading with its base
        // scale. If the new target is still fading back, its stored base is reused and its fade
        // entry removed. Without this, re-hovering mid-fade would take the enlarged scale as the
        // base and the button would grow more each time.
        if (target != hoverRect)
        {
            if (hoverRect != null) hoverFading.Add(new System.Collections.Generic.KeyValuePair<RectTransform,Vector3>(hoverRect, hoverBaseScale));
            hoverRect = target;
            if (hoverRect != null)
            {
                hoverBaseScale = hoverRect.localScale;
                for (int i = hoverFading.Count - 1; i >= 0; i--)
                    if (hoverFading[i].Key == hoverRect) { hoverBaseScale = hoverFading[i].Value; hoverFading.RemoveAt(i); }
            }
        }
        // ease is the fraction of the remaining gap closed this frame, about 0.23 at 60 fps.
        // Vector3.Lerp clamps t to 1, so below about 14 fps the scale snaps to its goal.
        float ease = Time.unscaledDeltaTime * 14f;
        if (hoverRect != null)
            hoverRect.localScale = Vector3.Lerp(hoverRect.localScale, hoverBaseScale * SmallButtonHoverScale, ease);
        // Any item that lost hover fades back down instead of snapping.
        for (int i = hoverFading.Count - 1; i >= 0; i--)
        {
            RectTransform item = hoverFading[i].Key;
            Vector3 baseScale = hoverFading[i].Value;
            if (item == null) { hoverFading.RemoveAt(i); }
            else if (!item.gameObject.activeInHierarchy || (item.localScale - baseScale).sqrMagnitude < 0.00005f)
            { item.localScale = baseScale; hoverFading.RemoveAt(i); }
            else item.localScale = Vector3.Lerp(item.localScale, baseScale, ease);
        }
    }

    // ------------------------------------------------------------
    //  Glossary store + bookmarking
    // ------------------------------------------------------------

    private void LoadGlossary()
    {
        if (glossStore != null) return;
        glossStore = new GlossStore();
        string raw = PlayerPrefs.GetString(GlossaryPrefsKey, "");
        if (!string.IsNullOrEmpty(raw))
        {
            try
            {
                GlossStore loaded = JsonUtility.FromJson<GlossStore>(raw);
                if (loaded != null) glossStore = loaded;
            }
            catch (System.Exception) { }
        }
        if (glossStore.lessons == null) glossStore.lessons = new System.Collections.Generic.List<GlossLesson>();
        if (glossStore.problems == null) glossStore.problems = new System.Collections.Generic.List<GlossProblem>();
    }

    /// <summary>
    /// Relies on glossStore being non-null, which is why every caller runs LoadGlossary first.
    /// PlayerPrefs.Save writes the data to disk straight away rather than waiting for application
    /// exit.
    /// </summary>
    private void SaveGlossary()
    {
        PlayerPrefs.SetString(GlossaryPrefsKey, JsonUtility.ToJson(glossStore));
        PlayerPrefs.Save();
    }

    // Strips rich-text tags and turns line breaks into spaces (body texts span multiple lines).
    private static string BookmarkPlain(string s)
    {
        if (string.IsNullOrEmpty(s)) return "";
        return System.Text.RegularExpressions.Regex.Replace(s, "<[^>]+>", "")
            .Replace("\n", " ").Trim();
    }

    // The practice/exam question is what gets bookmarked; plain lessons bookmark the whole lesson.
    private bool BookmarkNeedsProblem(out string prompt, out string answer)
    {
        prompt = answer = "";
        if (practicePool == null && !examActive) return false; // plain lesson view
        if (currentLessonStages == null || currentStageIndex < 0 || currentStageIndex >= currentLessonStages.Length) return false;
        LessonStageData s = currentLessonStages[currentStageIndex];
        if (s.Choices == null || s.CorrectIndex < 0 || s.CorrectIndex >= s.Choices.Length) return false;
        prompt = BookmarkPlain(s.Title);
        if (!string.IsNullOrEmpty(s.BodyText)) prompt += " " + BookmarkPlain(s.BodyText);
        answer = BookmarkPlain(s.Choices[s.CorrectIndex]);
        return true;
    }

    /// <summary>
    /// Problems are matched by prompt text alone, so an identical prompt saved from another lesson
    /// still shows as saved. Lessons need both the pathway index and the lesson name, and a
    /// negative pathway index always reads as not saved.
    /// </summary>
    private bool IsCurrentBookmarked()
    {
        LoadGlossary();
        string prompt, answer;
        if (BookmarkNeedsProblem(out prompt, out answer))
            return glossStore.problems.Exists(p => p.prompt == prompt);
        return bookmarkPathwayIndex >= 0 &&
               glossStore.lessons.Exists(l => l.pathway == bookmarkPathwayIndex && l.name == bookmarkLessonName);
    }

    /// <summary>
    /// Does nothing while no pathway is set. Duplicates are not added again, but the store is still
    /// saved, the toast still shows and the button still refreshes. The problem id joins the
    /// current UTC tick count with a random number from 0 to 999. The glossary list is only rebuilt
    /// while its panel is active.
    /// </summary>
    private void OnBookmarkClicked()
    {
        LoadGlossary();
        if (bookmarkPathwayIndex < 0) return;
        string pathwayName = PathwayNames[bookmarkPathwayIndex];
        string prompt, answer;
        if (BookmarkNeedsProblem(out prompt, out answer))
        {
            if (!glossStore.problems.Exists(p => p.prompt == prompt))
            {
                glossStore.problems.Add(new GlossProblem
                {
                    id = "p" + System.DateTime.UtcNow.Ticks + Random.Range(0, 1000),
                    pathwayName = pathwayName,
                    lessonName = bookmarkLessonName,
                    prompt = prompt,
                    answer = answer,
                });
            }
        }
        else if (!glossStore.lessons.Exists(l => l.pathway == bookmarkPathwayIndex && l.name == bookmarkLessonName))
        {
            glossStore.lessons.Add(new GlossLesson { pathway = bookmarkPathwayIndex, name = bookmarkLessonName, pathwayName = pathwayName });
        }
        SaveGlossary();
        ShowToast("Bookmarked Successfully!");
        UpdateBookmarkButton();
        if (glossaryRoot != null && glossaryRoot.activeSelf) GlossaryRefresh();
    }

    /// <summary>
    /// Whenever bookmarkButton is set, bookmarkButtonLabel and bookmarkButtonImage must also be
    /// set. Saved items show green text on a faint green fill at 0.18 alpha. Unsaved items show
    /// gold text on a near-transparent white fill.
    /// </summary>
    private void UpdateBookmarkButton()
    {
        if (bookmarkButton == null) return;
        bool saved = IsCurrentBookmarked();
        bookmarkButtonLabel.text = saved ? "Saved" : "Save";
        bookmarkButtonLabel.color = saved ? OuzoGreen : OuzoGoldBright;
        bookmarkButtonImage.color = saved ? new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.18f)
                                          : new Color(1f, 1f, 1f, 0.06f);
    }

    // ------------------------------------------------------------
    //  Toast notifications + text/button builders
    // ------------------------------------------------------------

    private void ShowToast(string message)
    {
        if (toastRoot == null)
        {
            GameObject co = new GameObject("ToastCanvas", typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
            toastCanvas = co.GetComponent<Canvas>();
            toastCanvas.renderMode = RenderMode.ScreenSpaceOverlay;
            toastCanvas.sortingOrder = 1500;

            toastRoot = new GameObject("Toast", typeof(RectTransform), typeof(Image), typeof(CanvasGroup));
            toastRoot.transform.SetParent(co.transform, false);
            RectTransform rt = toastRoot.GetComponent<RectTransform>();
            rt.anchorMin = new Vector2(0.5f, 1f);
            rt.anchorMax = new Vector2(0.5f, 1f);
            rt.pivot = new Vector2(0.5f, 1f);
            // Anchored top-centre, so the 620x74 box hangs 30 units below the top edge whatever
            // the screen width.
            rt.anchoredPosition = new Vector2(0f, -30f);
            rt.sizeDelta = new Vector2(620f, 74f);
            Image bg = toastRoot.GetComponent<Image>();
            bg.color = new Color(0.11f, 0.24f, 0.09f, 0.96f);
            // Neither the background nor the label is a raycast target, so the toast never blocks
            // clicks on the UI underneath.
            bg.raycastTarget = false;
            ApplyRoundedStyle(bg);
            toastLabel = GlossText(toastRoot.transform, "Label", "", 30f, new Color(0.92f, 0.99f, 0.88f), TextAlignmentOptions.Center, FontStyles.Bold);
            GlossStretch(toastLabel.rectTransform, 10f, 4f, 10f, 4f);
        }
        toastLabel.text = message;
        if (toastRoutine != null) StopCoroutine(toastRoutine);
        toastRoutine = StartCoroutine(ToastRoutine());
    }

    /// <summary>
    /// The realtime wait and unscaled delta keep the toast timed even while the game is paused,
    /// about 2.5 seconds in total. Alpha falls linearly: at t = 0.15 it is 1 - 0.15/0.3 = 0.5. The
    /// object is then deactivated, and the next run resets alpha to 1.
    /// </summary>
    private System.Collections.IEnumerator ToastRoutine()
    {
        CanvasGroup group = toastRoot.GetComponent<CanvasGroup>();
        toastRoot.SetActive(true);
        group.alpha = 1f;
        yield return new WaitForSecondsRealtime(2.2f);
        // Fades out over 0.3 seconds, then hides the toast.
        for (float t = 0f; t < 0.3f; t += Time.unscaledDeltaTime)
        {
            group.alpha = 1f - t / 0.3f;
            yield return null;
        }
        toastRoot.SetActive(false);
    }

    /// <summary>
    /// Text wraps, and anything that still overflows ends in an ellipsis. Labels ignore raycasts,
    /// so clicks reach the button behind them. No font is set here; the periodic ApplyGameFont
    /// sweep assigns one within about a quarter second.
    /// </summary>
    private TextMeshProUGUI GlossText(Transform parent, string name, string text, float size, Color color,
        TextAlignmentOptions align, FontStyles style = FontStyles.Normal)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(TextMeshProUGUI));
        go.transform.SetParent(parent, false);
        TextMeshProUGUI tmp = go.GetComponent<TextMeshProUGUI>();
        tmp.text = text;
        tmp.fontSize = size;
        tmp.color = color;
        tmp.alignment = align;
        tmp.fontStyle = style;
        tmp.textWrappingMode = TextWrappingModes.Normal;
        tmp.overflowMode = TextOverflowModes.Ellipsis;
        tmp.raycastTarget = false;
        return tmp;
    }

    /// <summary>
    /// Stretches the rect to fill its parent, inset by the given margins. Example: insets of 10, 4,
    /// 10, 4 inside the 620x74 toast leave a 600x66 label.
    /// </summary>
    private static void GlossStretch(RectTransform r, float left, float bottom, float right, float top)
    {
        r.anchorMin = Vector2.zero;
        r.anchorMax = Vector2.one;
        r.offsetMin = new Vector2(left, bottom);
        r.offsetMax = new Vector2(-right, -top);
    }

    /// <summary>
    /// The Image serves as the button's target graphic, so the Button's colour transitions tint the
    /// rounded fill. Both the Image and the label are handed back through out parameters, so
    /// callers can recolour or relabel the button later, as UpdateBookmarkButton does with its own
    /// image and label.
    /// </summary>
    private Button GlossButton(Transform parent, string name, string label, float fontSize, Color fill, Color textColor,
        UnityEngine.Events.UnityAction onClick, out Image image, out TextMeshProUGUI text)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Image), typeof(Button));
        go.transform.SetParent(parent, false);
        image = go.GetComponent<Image>();
        image.color = fill;
        ApplyRoundedStyle(image);
        Button b = go.GetComponent<Button>();
        b.targetGraphic = image;
        b.onClick.AddListener(onClick);
        text = GlossText(go.transform, "Label", label, fontSize, textColor, TextAlignmentOptions.Center, FontStyles.Bold);
        GlossStretch(text.rectTransform, 6f, 2f, 6f, 2f);
        return b;
    }
}
