using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The demo's upgrade notice: a modal panel on its own overlay canvas with the message and an OK
/// button that hides it. Built on first use and reused; a scene load destroys it and the next
/// Show builds it again.
/// </summary>
public static class DemoUpgradePrompt
{
    static GameObject root;
    static TextMeshProUGUI messageLabel;

    public static void Show(string message)
    {
        if (root == null)
        {
            root = new GameObject("DemoUpgradePromptCanvas", typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
            Canvas canvas = root.GetComponent<Canvas>();
            canvas.renderMode = RenderMode.ScreenSpaceOverlay;
            // Above the toast canvas (1500), so the prompt covers every other screen-space canvas.
            canvas.sortingOrder = 2000;

            // The full-screen tint takes the clicks, so nothing behind the prompt can be used.
            GameObject tint = new GameObject("Backdrop", typeof(RectTransform), typeof(Image));
            tint.transform.SetParent(root.transform, false);
            RectTransform tr = tint.GetComponent<RectTransform>();
            tr.anchorMin = Vector2.zero;
            tr.anchorMax = Vector2.one;
            tr.offsetMin = Vector2.zero;
            tr.offsetMax = Vector2.zero;
            tint.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0.6f);

            GameObject box = new GameObject("Box", typeof(RectTransform), typeof(Image));
            box.transform.SetParent(tint.transform, false);
            box.GetComponent<RectTransform>().sizeDelta = new Vector2(760f, 360f);
            box.GetComponent<Image>().color = new Color(0.15f, 0.15f, 0.18f, 0.96f);

            GameObject text = new GameObject("Message", typeof(RectTransform), typeof(TextMeshProUGUI));
            text.transform.SetParent(box.transform, false);
            messageLabel = text.GetComponent<TextMeshProUGUI>();
            messageLabel.fontSize = 30f;
            messageLabel.color = Color.white;
            messageLabel.alignment = TextAlignmentOptions.Center;
            messageLabel.textWrappingMode = TextWrappingModes.Normal;
            messageLabel.raycastTarget = false;
            messageLabel.rectTransform.anchoredPosition = new Vector2(0f, 50f);
            messageLabel.rectTransform.sizeDelta = new Vector2(680f, 220f);

            GameObject ok = new GameObject("OkButton", typeof(RectTransform), typeof(Image), typeof(Button));
            ok.transform.SetParent(box.transform, false);
            RectTransform br = ok.GetComponent<RectTransform>();
            br.anchoredPosition = new Vector2(0f, -120f);
            br.sizeDelta = new Vector2(200f, 64f);
            Image okImage = ok.GetComponent<Image>();
            okImage.color = new Color(0.9f, 0.8f, 0.4f, 1f);
            Button okButton = ok.GetComponent<Button>();
            okButton.targetGraphic = okImage;
            okButton.onClick.AddListener(() => root.SetActive(false));

            GameObject okText = new GameObject("Label", typeof(RectTransform), typeof(TextMeshProUGUI));
            okText.transform.SetParent(ok.transform, false);
            TextMeshProUGUI okLabel = okText.GetComponent<TextMeshProUGUI>();
            okLabel.text = "OK";
            okLabel.fontSize = 28f;
            okLabel.color = new Color(0.1f, 0.1f, 0.12f);
            okLabel.alignment = TextAlignmentOptions.Center;
            okLabel.raycastTarget = false;
            okLabel.rectTransform.sizeDelta = new Vector2(200f, 64f);
        }
        messageLabel.text = message;
        root.SetActive(true);
    }
}
