// Stand-in for Unity's Input System package: not the engine; only what the game's code calls.
// Mouse.current always exists; PointerInput moves its position.
using UnityEngine.InputSystem.Controls;

namespace UnityEngine.InputSystem
{
    public abstract class InputControl { }

    public abstract class InputControl<TValue> : InputControl where TValue : struct
    {
        internal TValue value;
        public TValue ReadValue() => value;
    }

    public class InputDevice : InputControl { }

    public class Pointer : InputDevice
    {
        public Vector2Control position { get; } = new Vector2Control();
    }

    public class Mouse : Pointer
    {
        public static Mouse current { get; } = new Mouse();
    }

    public enum TouchPhase { }
}

namespace UnityEngine.InputSystem.Controls
{
    public class Vector2Control : InputControl<Vector2> { }
}

namespace UnityEngine.InputSystem.EnhancedTouch
{
    public struct Touch { }
}

// Imported by the game's files but no type of them is used; one type each so the namespaces exist.
namespace UnityEngine.InputSystem.UI { internal static class Placeholder { } }
namespace UnityEngine.InputSystem.Layouts { internal static class Placeholder { } }
