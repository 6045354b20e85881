// Stand-in for Unity namespaces that the game's code only imports: not the engine; each holds one
// internal placeholder type so that its `using` directive resolves.
namespace UnityEngine.Rendering { internal static class Placeholder { } }
namespace UnityEngine.Audio { internal static class Placeholder { } }
namespace UnityEngine.Experimental.GlobalIllumination { internal static class Placeholder { } }
namespace Unity.Profiling { internal static class Placeholder { } }
namespace Unity.Collections { internal static class Placeholder { } }
