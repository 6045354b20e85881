/*
 * Builds and drives a pooled set of UI pieces for an interactive algebra lab inside the lesson
 * panel, and supplies the stage lists for two ratio lessons, population density and recipe
 * scaling. BuildAlgebraLab runs once and creates every object inactive under
 * lessonRedInteractiveRoot. ResetAlgebraLab clears the shared alg* state and hides the pools. The
 * Al* helpers then switch on pooled items by index and position them. Grid coordinates become
 * plane pixels through AlPlanePoint, which reads algSpec, so that spec must be set after each
 * reset. algVersion rises on every reset so that delayed coroutines can tell their lab state has
 * been replaced.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using TMPro;
using System.Collections;
using System.Collections.Generic;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    /// <summary>
    /// Eight stages: teach, an interactive population comparison, a check, five practice questions
    /// and a completion card. Village A works out to 1000÷10 = 100 per km² and Village B to 600÷2 =
    /// 300 per km², which is the contrast the check question asks about.
    /// </summary>
    private static LessonStageData[] RatiosL16()
    {
        // In every Choice here the first option is the right answer, and the argument after the
        // options array is 0 in each.
        return new LessonStageData[]
        {
            LessonStageData.Teach("SEE", "People Packed Into Land", "Population Density = Population ÷ Area", "A smaller village can still be MORE crowded than a larger one."),
            LessonStageData.RlPopulation("TRY IT", "Compare Two Villages", "Click each village to reveal its population density.",
                new[] { "Village A", "Village B" }, new[] { 1000, 600 }, new[] { 10, 2 }),
            LessonStageData.Choice("CHECK", "Village A: 1000 people, 10 km². Village B: 600 people, 2 km². Which is more crowded?", "", new[] { "Village B (300 people/km²)", "Village A (100 people/km²)", "They are equally crowded" }, 0, "600÷2=300 versus 1000÷10=100 — Village B is far more crowded despite having fewer people.", "Calculate population ÷ area for each village and compare the results, not the raw populations.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "Population = 4000, Area = 20 km². What is the population density?", "", new[] { "200 people/km²", "80,000 people/km²", "20 people/km²" }, 0, "4000 ÷ 20 = 200.", "Divide population by area.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "Why might a smaller population still be MORE crowded?", "", new[] { "If it occupies a much smaller area, the density can be higher", "Smaller populations are never more crowded", "Area does not affect crowding" }, 0, "Density depends on the ratio of people to space, not the raw population count.", "A small population squeezed into a small area can still have a high density.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Population = 900, Area = 3 km². What is the population density?", "", new[] { "300 people/km²", "2700 people/km²", "3 people/km²" }, 0, "900 ÷ 3 = 300.", "Divide population by area.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "What does population density actually measure?", "", new[] { "How many people occupy each unit of area", "The total number of people", "The size of the region" }, 0, "Population density is people PER unit of area, not the total population.", "Density is specifically about people per unit of space, not the raw total.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Why is comparing raw population numbers alone misleading?", "", new[] { "It ignores how much area that population is spread across", "Population numbers are never useful", "Area is irrelevant to crowding" }, 0, "Without accounting for area, you cannot tell how crowded a place actually is.", "Raw population alone says nothing about crowding without knowing the area.", true, 0, null, "apple"),
            LessonStageData.Complete("💎", "Lesson Complete: Population Density")
        };
    }

    /// <summary>
    /// Same eight-stage shape as RatiosL16. The recipe stage scales 2 servings to 6, a factor of
    /// 6÷2 = 3, so Flour 2 cups, Eggs 1 and Milk 1 cup become 6, 3 and 3. The empty unit string for
    /// Eggs leaves that count without a unit.
    /// </summary>
    private static LessonStageData[] RatiosL17()
    {
        return new[]
        {
            LessonStageData.Teach("SEE", "The Whole Chapter, Applied", "A recipe for 2 people, scaled for 6 people, needs ×3 of everything.", "This is a ratio, scaled by a proportion, applied to every ingredient at once."),
            LessonStageData.RlRecipe("TRY IT", "The OUZO Kitchen", "This magic cake recipe serves 2. Scale it up to feed 6.", 2, 6,
                new[] { "Flour", "Eggs", "Milk" }, new[] { 2, 1, 1 }, new[] { "cups", "", "cup" }),
            LessonStageData.Choice("CHECK", "A recipe for 2 people needs 2 cups of flour. Scaled to feed 6 people, how much flour?", "", new[] { "6 cups", "4 cups", "2 cups" }, 0, "2 people → 6 people is ×3, so 2 cups × 3 = 6 cups.", "Find the scale factor from 2 servings to 6 servings, then apply it to the flour amount.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 1 OF 5", "A recipe for 4 people needs 1 egg. Scaled to feed 8 people, how many eggs?", "", new[] { "2", "4", "8" }, 0, "4 people to 8 people is ×2, so 1 egg × 2 = 2 eggs.", "Find the scale factor from 4 to 8 servings, then apply it.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 2 OF 5", "A recipe for 3 people needs 6 tbsp sugar. Scaled to feed 9 people, how much sugar?", "", new[] { "18 tbsp", "12 tbsp", "9 tbsp" }, 0, "3 to 9 is ×3, so 6 × 3 = 18 tbsp.", "Find the scale factor from 3 to 9 servings first.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 3 OF 5", "Why must every ingredient be scaled by the SAME factor?", "", new[] { "To keep the same ratio between ingredients, preserving the recipe", "Only the main ingredient needs scaling", "Scaling factor does not need to be consistent" }, 0, "Scaling all ingredients equally preserves the recipes original proportions.", "Uneven scaling would change the ratio between ingredients and ruin the recipe.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 4 OF 5", "A recipe for 5 people needs 10 cups of broth. To feed 2 people, what scale factor applies?", "", new[] { "×0.4 (2÷5)", "×2.5", "×5" }, 0, "2÷5=0.4, so every ingredient is reduced to 40% of the original.", "The scale factor is target servings ÷ original servings, which can be less than 1.", true, 0, null, "apple"),
            LessonStageData.Choice("PRACTICE 5 OF 5", "Which topics from this chapter does recipe scaling combine?", "", new[] { "Ratios, equivalent ratios, and proportional scaling", "Only unit rates", "Nothing from earlier lessons" }, 0, "Recipe scaling is a real-world application of ratios, equivalence, and scaling all at once.", "Recipe scaling draws together several ideas from throughout the chapter, not just one.", true, 0, null, "apple"),
            LessonStageData.Complete("💎", "Lesson Complete: Recipe Scaling")
        };
    }

    /// <summary>
    /// Copies the arguments straight into a new AlgClickTask without checking any of them; A, B and
    /// C are passed through unchanged.
    /// </summary>
    private static AlgClickTask AlTask(int kind, string prompt, string wrong, float a, float b, float c, AlgPlaneSpec plane)
    {
        return new AlgClickTask { Kind = kind, Prompt = prompt, WrongMsg = wrong, A = a, B = b, C = c, Plane = plane };
    }

    /// <summary>
    /// A null kind returns false. The "AL_" prefix match is ordinal and case-sensitive, so
    /// "al_graph" is not treated as an algebra lab kind.
    /// </summary>
    private static bool IsAlgebraLabKind(string kind)
    {
        return kind != null && kind.StartsWith("AL_", System.StringComparison.Ordinal);
    }

    /// <summary>
    /// Rich text is turned on so callers can pass TextMeshPro tags. AlChipRow strips those same
    /// tags with AlPlain before it measures text width.
    /// </summary>
    private TextMeshProUGUI MakeAlgLabel(Transform parent, string name, float fontSize, bool bold)
    {
        TextMeshProUGUI label = MakeRatioLabel(parent, name, fontSize, OuzoText, bold);
        label.richText = true;
        return label;
    }

    /// <summary>
    /// Bars start hidden and with raycastTarget off, so they never take clicks meant for the
    /// plane's own Image. Grid lines, axes, line segments and the balance beam all come from this
    /// pool, and AlSetBar gives them their geometry later.
    /// </summary>
    private Image MakeAlgBar(Transform parent, string name)
    {
        GameObject bar = new GameObject(name, typeof(RectTransform), typeof(Image));
        bar.transform.SetParent(parent, false);
        Image image = bar.GetComponent<Image>();
        image.raycastTarget = false;
        bar.SetActive(false);
        return image;
    }

    /// <summary>
    /// Both anchors sit at the parent's bottom-left corner, so anchoredPosition is measured from
    /// that corner. This matches AlPlanePoint, which maps XMin/YMin to (0,0).
    /// </summary>
    private TextMeshProUGUI MakeAlgTick(Transform parent, string name)
    {
        TextMeshProUGUI tick = MakeRatioLabel(parent, name, 11f, OuzoTextDim, false);
        RectTransform rect = tick.rectTransform;
        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.zero;
        return tick;
    }

    /// <summary>
    /// Pool sizes are fixed here, and the helpers index into these lists, so asking for more items
    /// than a pool holds either throws or is clamped. Plane children are added back to front:
    /// polygons, grid, axes, ticks, segments, dots, then labels. In uGUI later siblings draw on
    /// top, so this order is also the stacking order.
    /// </summary>
    private void BuildAlgebraLab()
    {
        lessonRedAlgebraRoot = new GameObject("AlgebraLab", typeof(RectTransform));
        lessonRedAlgebraRoot.transform.SetParent(lessonRedInteractiveRoot.transform, false);
        lessonRedAlgebraRootRect = lessonRedAlgebraRoot.GetComponent<RectTransform>();
        Transform root = lessonRedAlgebraRoot.transform;

        GameObject planeObject = new GameObject("Plane", typeof(RectTransform), typeof(Image), typeof(Outline), typeof(AlgPlaneClick));
        planeObject.transform.SetParent(root, false);
        algPlaneRect = planeObject.GetComponent<RectTransform>();
        algPlaneImage = planeObject.GetComponent<Image>();
        ApplyRoundedStyle(algPlaneImage);
        algPlaneOutline = planeObject.GetComponent<Outline>();
        algPlaneOutline.effectDistance = new Vector2(1.5f, -1.5f);
        algPlaneClick = planeObject.GetComponent<AlgPlaneClick>();
        // The plane's Image is the click surface. Polygons, bars and dots below all switch
        // raycastTarget off so clicks on them fall through to it.
        algPlaneClick.Clicked = OnAlgPlaneClicked;

        for (int i = 0; i < 24; i++)
        {
            GameObject poly = new GameObject("Poly" + i, typeof(RectTransform), typeof(CanvasRenderer), typeof(AlgPolygon));
            poly.transform.SetParent(planeObject.transform, false);
            AlgPolygon polygon = poly.GetComponent<AlgPolygon>();
            polygon.raycastTarget = false;
            poly.SetActive(false);
            algPolys.Add(polygon);
        }
        for (int i = 0; i < 24; i++) algGridV.Add(MakeAlgBar(planeObject.transform, "GridV" + i));
        for (int i = 0; i < 20; i++) algGridH.Add(MakeAlgBar(planeObject.transform, "GridH" + i));
        algAxisX = MakeAlgBar(planeObject.transform, "AxisX");
        algAxisY = MakeAlgBar(planeObject.transform, "AxisY");
        for (int i = 0; i < 24; i++) algTickX.Add(MakeAlgTick(planeObject.transform, "TickX" + i));
        for (int i = 0; i < 20; i++) algTickY.Add(MakeAlgTick(planeObject.transform, "TickY" + i));
        // Each of the 340 segments is one straight bar, so a drawn line or curve can use at most
        // 340 pieces.
        for (int i = 0; i < 340; i++) algSegs.Add(MakeAlgBar(planeObject.transform, "Seg" + i));
        for (int i = 0; i < 24; i++)
        {
            GameObject dotObject = new GameObject("Dot" + i, typeof(RectTransform), typeof(Image), typeof(Outline));
            dotObject.transform.SetParent(planeObject.transform, false);
            Image dot = dotObject.GetComponent<Image>();
            dot.sprite = GetCircleSprite();
            dot.raycastTarget = false;
            dotObject.GetComponent<Outline>().effectDistance = new Vector2(1.5f, -1.5f);
            dotObject.SetActive(false);
            algDots.Add(dot);
        }
        algRunLabel = MakeAlgTick(planeObject.transform, "RunLabel");
        algRiseLabel = MakeAlgTick(planeObject.transform, "RiseLabel");
        for (int i = 0; i < 8; i++) algPointLabels.Add(MakeAlgTick(planeObject.transform, "PointLabel" + i));
        for (int i = 0; i < 64; i++) algPlaneTexts.Add(MakeAlgTick(planeObject.transform, "PlaneText" + i));
        // Deactivating the plane hides all its children at once, whatever each child's own active
        // flag is.
        planeObject.SetActive(false);

        algBeam = MakeAlgBar(root, "Beam");
        for (int i = 0; i < 2; i++)
        {
            GameObject panObject = new GameObject("Pan" + i, typeof(RectTransform), typeof(Image), typeof(Outline));
            panObject.transform.SetParent(root, false);
            Image pan = panObject.GetComponent<Image>();
            ApplyRoundedStyle(pan);
            pan.raycastTarget = false;
            panObject.GetComponent<Outline>().effectDistance = new Vector2(1.5f, -1.5f);
            panObject.SetActive(false);
            algPans.Add(pan);
        }
        for (int i = 0; i < 64; i++)
        {
            GameObject tokenObject = new GameObject("Token" + i, typeof(RectTransform), typeof(Image));
            tokenObject.transform.SetParent(root, false);
            Image token = tokenObject.GetComponent<Image>();
            token.raycastTarget = false;
            tokenObject.SetActive(false);
            algTokens.Add(token);
        }
        for (int i = 0; i < 8; i++) algTokenLabels.Add(MakeAlgLabel(root, "TokenLabel" + i, 20f, true));
        for (int i = 0; i < 12; i++)
        {
            GameObject gemObject = new GameObject("Gem" + i, typeof(RectTransform), typeof(Image));
            gemObject.transform.SetParent(root, false);
            Image gem = gemObject.GetComponent<Image>();
            gem.sprite = GetGemSprite();
            gem.type = Image.Type.Simple;
            gem.preserveAspect = true;
            gem.raycastTarget = false;
            gemObject.SetActive(false);
            algGems.Add(gem);
        }
        for (int i = 0; i < 14; i++)
        {
            // A C# for loop has one shared i, so a lambda capturing i directly would read its
            // final value, 14. The copy gives each chip callback its own index.
            int capturedIndex = i;
            algChips.Add(MakeRatioCell(root, "Chip" + i, 60f, 44f, 20f, () => OnAlgChip(capturedIndex), true));
        }
        for (int i = 0; i < 4; i++)
        {
            // Cards pass a null callback and get three labels stacked inside: title, detail and
            // result, at vertical offsets 8, 42 and 88.
            RatioCell card = MakeRatioCell(root, "Card" + i, 170f, 104f, 16f, null, false);
            card.Label = MakeRatioCardLabel(card.Rect, "Title", 20f, OuzoText, true, 8f, 30f);
            card.Detail = MakeRatioCardLabel(card.Rect, "Detail", 18f, OuzoGoldBright, false, 42f, 56f);
            card.Result = MakeRatioCardLabel(card.Rect, "Result", 20f, OuzoGoldBright, true, 88f, 28f);
            algCards.Add(card);
        }
        for (int i = 0; i < 12; i++)
        {
            int capturedIndex = i;
            algCells.Add(MakeRatioCell(root, "Cell" + i, 90f, 36f, 18f, () => OnAlgCell(capturedIndex), true));
        }
        for (int i = 0; i < 14; i++)
        {
            int capturedIndex = i;
            RatioCell point = MakeRatioCell(root, "Point" + i, 22f, 22f, 12f, () => OnAlgPoint(capturedIndex), false);
            point.Image.sprite = GetCircleSprite();
            point.Image.type = Image.Type.Simple;
            algPoints.Add(point);
        }
        for (int i = 0; i < 8; i++) algLabels.Add(MakeAlgLabel(root, "Label" + i, 20f, false));
        for (int i = 0; i < 8; i++) algSymbols.Add(MakeAlgLabel(root, "Symbol" + i, 26f, true));
        algAction = MakeRatioCell(root, "Action", 320f, 44f, 17f, OnAlgActionClicked, true);
        algAction.Outline.enabled = false;
        algSliderA = MakeRatioSlider(root, "SliderA");
        algSliderB = MakeRatioSlider(root, "SliderB");
        // Any listeners attached by MakeRatioSlider are removed first. Both sliders then report
        // only to OnAlgSliderChanged, and the lambda drops the slider value, so the handler
        // receives no argument.
        algSliderA.onValueChanged.RemoveAllListeners();
        algSliderB.onValueChanged.RemoveAllListeners();
        algSliderA.onValueChanged.AddListener(value => OnAlgSliderChanged());
        algSliderB.onValueChanged.AddListener(value => OnAlgSliderChanged());
        lessonRedAlgebraRoot.SetActive(false);
    }

    /// <summary>
    /// Incrementing algVersion first makes any pending AlFlashChipCoroutine skip its restore step.
    /// algInts is zeroed in place rather than reallocated, so its length stays the same. Dots,
    /// polygons, grid, ticks and segments are not hidden one by one; hiding the plane covers them.
    /// </summary>
    private void ResetAlgebraLab()
    {
        algVersion++;
        algStep = 0;
        algCount = 0;
        algSel = -1;
        algFlagA = false;
        for (int i = 0; i < algInts.Length; i++) algInts[i] = 0;
        algList.Clear();
        algStrings.Clear();
        algPlaneLines.Clear();
        algPlanePoints.Clear();
        algShowTriangle = false;
        // Setting algSpec to null means AlPlanePoint throws until a new spec is assigned.
        algSpec = null;
        foreach (TextMeshProUGUI label in algLabels) label.gameObject.SetActive(false);
        foreach (TextMeshProUGUI symbol in algSymbols) symbol.gameObject.SetActive(false);
        foreach (RatioCell chip in algChips) chip.Rect.gameObject.SetActive(false);
        foreach (RatioCell card in algCards) card.Rect.gameObject.SetActive(false);
        foreach (RatioCell cell in algCells) cell.Rect.gameObject.SetActive(false);
        foreach (RatioCell point in algPoints) point.Rect.gameObject.SetActive(false);
        foreach (Image gem in algGems) gem.gameObject.SetActive(false);
        foreach (Image token in algTokens) token.gameObject.SetActive(false);
        foreach (TextMeshProUGUI label in algTokenLabels) label.gameObject.SetActive(false);
        foreach (Image pan in algPans) pan.gameObject.SetActive(false);
        algBeam.gameObject.SetActive(false);
        algPlaneRect.gameObject.SetActive(false);
        algAction.Rect.gameObject.SetActive(false);
        algSliderA.gameObject.SetActive(false);
        algSliderB.gameObject.SetActive(false);
    }

    /// <summary>
    /// Index picks one of the eight pooled labels (0–7); any other index makes the List indexer
    /// throw. The label is returned so the caller can adjust it further after RatioShowLabel.
    /// </summary>
    private TextMeshProUGUI AlLabel(int index, string text, Color color, float x, float y, float width, float height, float fontSize, bool bold = false)
    {
        TextMeshProUGUI label = algLabels[index];
        label.fontStyle = bold ? FontStyles.Bold : FontStyles.Normal;
        // Label slot 2 is always given at least a 24-point font and a height of 40, whatever
        // the caller passes.
        if (index == 2)
        {
            fontSize = Mathf.Max(fontSize, 24f);
            height = Mathf.Max(height, 40f);
        }
        RatioShowLabel(label, text, color, x, y, width, height, fontSize);
        return label;
    }

    /// <summary>
    /// Same as AlLabel but for the eight symbol slots, with no bold option and no return value.
    /// </summary>
    private void AlSymbol(int index, string text, Color color, float x, float y, float width, float height, float fontSize)
    {
        RatioShowLabel(algSymbols[index], text, color, x, y, width, height, fontSize);
    }

    /// <summary>
    /// Returns false when there are no stages or the index is out of range, leaving stage at its
    /// default. With a valid index, stage holds the current stage even when the result is false
    /// because the stage is not interactive or its WidgetKind lacks the "AL_" prefix.
    /// </summary>
    private bool TryGetAlgebraStage(out LessonStageData stage)
    {
        stage = default(LessonStageData);
        if (currentLessonStages == null || currentStageIndex < 0 || currentStageIndex >= currentLessonStages.Length) return false;
        stage = currentLessonStages[currentStageIndex];
        return stage.Kind == LessonStageData.StageKind.Interactive && IsAlgebraLabKind(stage.WidgetKind);
    }

    /// <summary>
    /// Removes every &lt;...&gt; run and treats null as empty. For example, "&lt;b&gt;x&lt;/b&gt;²"
    /// becomes "x²". The result is meant for length measuring, not display.
    /// </summary>
    private static string AlPlain(string text)
    {
        return System.Text.RegularExpressions.Regex.Replace(text ?? "", "<[^>]+>", "");
    }

    /// <summary>
    /// Invariant culture keeps the decimal point as '.' on every locale. "0.##" keeps at most two
    /// decimals and drops trailing zeros: 2.5 gives "2.5", 3 gives "3" and 1.234 gives "1.23".
    /// </summary>
    private static string AlNum(float value, string format = "0.##")
    {
        return value.ToString(format, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// One label per value in the same order; an empty array gives an empty array.
    /// </summary>
    private static string[] AlValueLabels(int[] values)
    {
        string[] labels = new string[values.Length];
        for (int i = 0; i < values.Length; i++) labels[i] = values[i].ToString();
        return labels;
    }

    /// <summary>
    /// Mode 0 or any unlisted value is the plain panel look. Mode 1 is gold-tinted, 2 is dimmed, 3
    /// is green and 4 is red; AlFlashChip uses mode 4 for its brief flash.
    /// </summary>
    private void AlStyleChip(RatioCell cell, int mode)
    {
        switch (mode)
        {
            case 1:
                cell.Image.color = new Color(OuzoGold.r, OuzoGold.g, OuzoGold.b, 0.28f);
                cell.Outline.effectColor = OuzoGoldBright;
                cell.Label.color = OuzoText;
                break;
            case 2:
                cell.Image.color = new Color(OuzoPanelLight.r, OuzoPanelLight.g, OuzoPanelLight.b, 0.35f);
                cell.Outline.effectColor = new Color(OuzoBorderBright.r, OuzoBorderBright.g, OuzoBorderBright.b, 0.35f);
                cell.Label.color = OuzoTextDim;
                break;
            case 3:
                cell.Image.color = new Color(OuzoGreen.r, OuzoGreen.g, OuzoGreen.b, 0.3f);
                cell.Outline.effectColor = OuzoGreen;
                cell.Label.color = OuzoText;
                break;
            case 4:
                cell.Image.color = new Color(OuzoRed.r, OuzoRed.g, OuzoRed.b, 0.35f);
                cell.Outline.effectColor = OuzoRed;
                cell.Label.color = OuzoText;
                break;
            default:
                cell.Image.color = OuzoPanelLight;
                cell.Outline.effectColor = OuzoBorderBright;
                cell.Label.color = OuzoText;
                break;
        }
    }

    /// <summary>
    /// Width per chip is the tag-free text length × fontSize × 0.6 + 26, never less than minWidth.
    /// At the defaults, "12" gives 50, raised to 56, and "x + 3" gives 5×12+26 = 86. Three
    /// one-character labels total 56×3 + 2×8 = 184, so centres fall at centerX−64, centerX and
    /// centerX+64. Labels beyond the remaining chips are dropped. A first greater than
    /// algChips.Count makes count negative, and the array creation throws. Chips outside the row
    /// are left as they were. Value is the index within this row, not the pool index. Returns the
    /// row width, gaps included.
    /// </summary>
    float AlChipRow(int first, string[] labels, float centerX, float y, float minWidth = 56f, float fontSize = 20f, float height = 44f, float gap = 8f)
    {
        int count = Mathf.Min(labels.Length, algChips.Count - first);
        float[] widths = new float[count];
        float total = 0f;
        for (int i = 0; i < count; i++)
        {
            widths[i] = Mathf.Max(minWidth, AlPlain(labels[i]).Length * fontSize * 0.6f + 26f);
            total += widths[i] + (i > 0 ? gap : 0f);
        }
        float cursor = centerX - total / 2f;
        for (int i = 0; i < count; i++)
        {
            RatioCell chip = algChips[first + i];
            chip.Rect.gameObject.SetActive(true);
            chip.Label.text = labels[i];
            chip.Label.fontSize = fontSize;
            RatioPlace(chip.Rect, cursor + widths[i] / 2f, y, widths[i], height);
            cursor += widths[i] + gap;
            chip.Value = i;
            chip.Button.enabled = true;
            chip.Button.interactable = true;
            AlStyleChip(chip, 0);
        }
        return total;
    }

    private void AlShowGems(int count, Color color, float centerX, float top)
    {
        // Rows hold up to six gems at a 34-unit pitch, and the width uses min(6, count) so short
        // rows stay centred. Max(1, …) keeps the width positive when count is 0, in which case
        // every gem is hidden anyway.
        float totalWidth = Mathf.Max(1, Mathf.Min(6, count)) * 34f - 4f;
        for (int i = 0; i < algGems.Count; i++)
        {
            Image gem = algGems[i];
            bool show = i < count;
            gem.gameObject.SetActive(show);
            if (!show) continue;
            // For count 8 the width is 6×34−4 = 200. Gem 0 sits at centerX−100+15 = centerX−85,
            // and gem 6 starts the second row at the same x with top+34. Counts above 12 show all
            // 12 gems.
            RatioPlace(gem.rectTransform, centerX - totalWidth / 2f + (i % 6) * 34f + 15f, top + (i / 6) * 34f, 30f, 30f);
            gem.color = color;
        }
    }

    /// <summary>
    /// Circles use a Simple image. Rounded rectangles use Sliced so their corners keep their size
    /// when the token is stretched. Token labels are not touched here.
    /// </summary>
    private void AlShowToken(int index, float x, float y, float width, float height, Color color, bool circle)
    {
        Image token = algTokens[index];
        token.gameObject.SetActive(true);
        token.sprite = circle ? GetCircleSprite() : GetRoundedRectSprite();
        token.type = circle ? Image.Type.Simple : Image.Type.Sliced;
        token.color = color;
        RatioPlace(token.rectTransform, x, y, width, height);
    }

    /// <summary>
    /// Also hides the symbol slots, so anything placed with AlSymbol disappears together with the
    /// tokens.
    /// </summary>
    private void AlHideTokens()
    {
        foreach (Image token in algTokens) token.gameObject.SetActive(false);
        foreach (TextMeshProUGUI label in algTokenLabels) label.gameObject.SetActive(false);
        foreach (TextMeshProUGUI symbol in algSymbols) symbol.gameObject.SetActive(false);
    }

    /// <summary>
    /// The button is always 320×44 and centred at x 0. It is re-enabled on each call, so an earlier
    /// disable does not carry over.
    /// </summary>
    private void AlShowAction(string text, float y)
    {
        algAction.Rect.gameObject.SetActive(true);
        RatioPlace(algAction.Rect, 0f, y, 320f, 44f);
        algAction.Image.color = OuzoCoralBright;
        algAction.Label.color = OuzoVoidDeep;
        algAction.Label.text = text;
        algAction.Button.enabled = true;
        algAction.Button.interactable = true;
    }

    /// <summary>
    /// Cells fill row by row, so cell (r, c) is pool index r×columns + c. Three rows of four use
    /// all 12 cells. Indices past the pool are skipped, but the cursor still advances so the
    /// remaining columns keep their place. colWidths needs at least columns entries. Rows are
    /// spaced rowHeight+3 apart and columns 4 apart. Row 0 gets the header colours. Text and Value
    /// are cleared and the button disabled, so the caller fills the cells in afterwards.
    /// </summary>
    private void AlShowTable(int rows, int columns, float[] colWidths, float centerX, float top, float rowHeight)
    {
        float total = 0f;
        for (int c = 0; c < columns; c++) total += colWidths[c] + (c > 0 ? 4f : 0f);
        for (int r = 0; r < rows; r++)
        {
            float cursor = centerX - total / 2f;
            for (int c = 0; c < columns; c++)
            {
                int index = r * columns + c;
                if (index < algCells.Count)
                {
                    RatioCell cell = algCells[index];
                    cell.Rect.gameObject.SetActive(true);
                    RatioPlace(cell.Rect, cursor + colWidths[c] / 2f, top + r * (rowHeight + 3f), colWidths[c], rowHeight);
                    cell.Image.color = r == 0 ? OuzoVoidDeep : OuzoPanelLight;
                    cell.Outline.effectColor = OuzoBorderBright;
                    cell.Label.color = r == 0 ? OuzoTextDim : OuzoText;
                    cell.Label.text = "";
                    cell.Value = 0;
                    cell.Button.enabled = false;
                }
                cursor += colWidths[c] + 4f;
            }
        }
    }

    /// <summary>
    /// The current algVersion goes to the coroutine so it can tell later whether a reset happened.
    /// </summary>
    private void AlFlashChip(RatioCell chip)
    {
        StartCoroutine(AlFlashChipCoroutine(chip, algVersion));
    }

    /// <summary>
    /// The chip shows red for 0.4 s and then returns to mode 0, not to the style it had before. If
    /// the lab was reset in the meantime, the chip is left alone so a reused chip is not restyled.
    /// </summary>
    private IEnumerator AlFlashChipCoroutine(RatioCell chip, int version)
    {
        AlStyleChip(chip, 4);
        yield return new WaitForSeconds(0.4f);
        if (version == algVersion) AlStyleChip(chip, 0);
    }

    /// <summary>
    /// Maps grid coordinates linearly into plane pixels measured from the plane's bottom-left
    /// corner. With XMin −5, XMax 5 and Width 400, gx 0 gives (5/10)×400 = 200. algSpec must be
    /// non-null, and XMin equal to XMax would divide by zero.
    /// </summary>
    private Vector2 AlPlanePoint(float gx, float gy)
    {
        AlgPlaneSpec spec = algSpec;
        return new Vector2((gx - spec.XMin) / (spec.XMax - spec.XMin) * spec.Width, (gy - spec.YMin) / (spec.YMax - spec.YMin) * spec.Height);
    }

    /// <summary>
    /// The pivot sits at the bar's left-middle, so the bar starts at from, runs the distance to to,
    /// and is rotated by atan2 of the difference. From (0,0) to (30,40) gives length 50 at about
    /// 53.13°; equal points give a zero-length bar at 0°.
    /// </summary>
    private void AlSetBar(Image bar, Vector2 from, Vector2 to, float thickness, Color color)
    {
        bar.gameObject.SetActive(true);
        bar.color = color;
        RectTransform rt = bar.rectTransform;
        Vector2 d = to - from;
        rt.anchorMin = Vector2.zero;
        rt.anchorMax = Vector2.zero;
        rt.pivot = new Vector2(0f, 0.5f);
        rt.sizeDelta = new Vector2(d.magnitude, thickness);
        rt.anchoredPosition = from;
        rt.localRotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(d.y, d.x) * Mathf.Rad2Deg);
    }

    /// <summary>
    /// The caller's pivot decides which side of position the text lies on, for example left of a
    /// y-axis value or below an x-axis value. The height is at least 16, or 1.4× the font size when
    /// that is larger. The colour is reset to dim on every call.
    /// </summary>
    private void AlPlaceTick(TextMeshProUGUI tick, string text, Vector2 pivot, Vector2 position, float width, float fontSize)
    {
        tick.gameObject.SetActive(true);
        tick.text = text;
        tick.color = OuzoTextDim;
        tick.fontSize = fontSize;
        RectTransform rt = tick.rectTransform;
        rt.pivot = pivot;
        rt.sizeDelta = new Vector2(width, Mathf.Max(16f, fontSize * 1.4f));
        rt.anchoredPosition = position;
    }
}
