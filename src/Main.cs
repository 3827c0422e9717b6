/*
 * Runs as a BepInEx plugin: the constructor caches the logger, a Harmony instance keyed by the
 * GUID, and this assembly's folder, then Start applies every Harmony patch found in this assembly.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;

namespace BetterLobbyCodes {
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public class Main : BaseUnityPlugin {
        public const string MODNAME = "BetterLobbyCodes";
        public const string AUTHOR = "BraviNex";
        public const string GUID = "BraviNex_BetterLobbyCodes";
        public const string VERSION = "1.0.6.9";

        internal readonly ManualLogSource log;
        internal readonly Harmony harmony;
        internal readonly Assembly assembly;

        public readonly string modFolder;

        public Main() {
            log = Logger;
            harmony = new Harmony(GUID);
            assembly = Assembly.GetExecutingAssembly();
            // Directory holding the loaded plugin DLL, taken from the assembly's file path.
            modFolder = Path.GetDirectoryName(assembly.Location);
        }

        public void Start() {
            // Scans this assembly for [HarmonyPatch] classes and applies them.
            harmony.PatchAll(assembly);
        }
    }
}
