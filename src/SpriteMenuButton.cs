using UnityEngine;

/// <summary>
/// Adds click + hover states to a 2D sprite-based menu button (e.g. ButtonStart_0),
/// using OnMouseDown/OnMouseUp/OnMouseEnter/OnMouseExit.
/// Note: these events only fire if the GameObject has a Collider2D (e.g. BoxCollider2D)!
/// </summary>
public class SpriteMenuButton : MonoBehaviour
{
    private SpriteRenderer sr;
    private Color normalColor;
    private Color hoverColor;
    private Color pressColor;
    private System.Action onClick;
    private bool isPressed;

    /// <summary>
    /// Must be called before hover or press has any effect; the sprite's colour at this moment
    /// becomes the one restored on exit and release.
    /// </summary>
    public void Init(SpriteRenderer spriteRenderer, Color hover, Color press, System.Action clickAction)
    {
        sr = spriteRenderer;
        normalColor = sr.color;
        hoverColor = hover;
        pressColor = press;
        onClick = clickAction;
    }

    private void OnMouseEnter()
    {
        // While held, hover changes are ignored so the press colour stays until release.
        if (isPressed || sr == null) return;
        sr.color = hoverColor;
    }

    private void OnMouseExit()
    {
        if (isPressed || sr == null) return;
        sr.color = normalColor;
    }

    private void OnMouseDown()
    {
        isPressed = true;
        if (sr != null) sr.color = pressColor;
    }

    private void OnMouseUp()
    {
        // Resets to normal, not hover, even if the pointer is still over the button.
        isPressed = false;
        if (sr != null) sr.color = normalColor;
    }

    // OnMouseUpAsButton = OnMouseUp, but ONLY if the pointer is still over this object.
    // So dragging on/off the button before releasing won't fire.
    private void OnMouseUpAsButton()
    {
        SoundEffectsManager.PlayButtonClick();
        onClick?.Invoke();
    }
}
