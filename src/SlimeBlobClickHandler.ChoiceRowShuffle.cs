/*
 * Shuffles the order in which a lesson's choices appear, then fills a row of choice buttons from
 * that order, resetting each button's visibility, interactivity, colour, label and height before
 * applying answer styling. A second method starts an interactive widget and then fits its height.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class SlimeBlobClickHandler : MonoBehaviour
{
    private void PopulateChoiceRow(string[] choices)
    {
        lessonRedChoiceDisplayOrder.Clear();
        if (choices != null)
        {
            for (int i = 0; i < choices.Length; i++)
            {
                lessonRedChoiceDisplayOrder.Add(i);
            }

            // Fisher–Yates shuffle: the int overload of Random.Range excludes its maximum, so i +
            // 1 lets position i swap with any index from 0 to i, itself included.
            for (int i = lessonRedChoiceDisplayOrder.Count - 1; i > 0; i--)
            {
                int swapIndex = UnityEngine.Random.Range(0, i + 1);
                int temp = lessonRedChoiceDisplayOrder[i];
                lessonRedChoiceDisplayOrder[i] = lessonRedChoiceDisplayOrder[swapIndex];
                lessonRedChoiceDisplayOrder[swapIndex] = temp;
            }
        }

        for (int i = 0; i < lessonRedChoiceButtons.Count; i++)
        {
            // Buttons past the last choice are hidden, and all are hidden when choices is null.
            bool hasChoice = choices != null && i < choices.Length;
            lessonRedChoiceButtons[i].gameObject.SetActive(hasChoice);
            lessonRedChoiceButtons[i].interactable = true;
            lessonRedChoiceImages[i].color = OuzoPanelLight;
            if (hasChoice)
            {
                // Slot i shows the choice at the shuffled index; with order [2, 0, 1], the first
                // button shows choices[2].
                string displayedChoice = choices[lessonRedChoiceDisplayOrder[i]];
                lessonRedChoiceLabels[i].text = displayedChoice;
                LayoutElement layout = lessonRedChoiceButtons[i].GetComponent<LayoutElement>();
                // A preferredHeight of -1 disables that override, so the 100 minimum governs.
                layout.preferredHeight = -1f;
                layout.minHeight = 100f;
            }
        }
        ApplyAnswerStyle(choices);
    }
    private void StartInteractiveWidget(LessonStageData stage)
    {
        StartInteractiveWidgetInner(stage);
        // The fit flag is true only for the IntegerLine and OppositeMirror kinds.
        FitInteractiveWidgetHeight(stage.WidgetKind == "IntegerLine" || stage.WidgetKind == "OppositeMirror");
    }
}
