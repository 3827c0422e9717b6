// Stand-in for Unity's clipboard.
namespace UnityEngine {
    /// <summary>
    /// A plain field here; Unity's copies through the OS clipboard.
    /// </summary>
    public static class GUIUtility {
        public static string systemCopyBuffer;
    }
}
