// Stand-in for BepInEx, the plug-in loader: only what the plug-in uses.
using System;
using System.Collections.Generic;

namespace BepInEx {
    public class BepInPlugin : Attribute {
        /// <summary>
        /// Arguments are discarded here, whereas BepInEx's attribute keeps them as plug-in
        /// metadata.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public abstract class BaseUnityPlugin {
        protected Logging.ManualLogSource Logger { get; } = new Logging.ManualLogSource();
    }

    public class PluginInfo(string name, string version) {
        public override string ToString() => name + " " + version;
    }
}

namespace BepInEx.Logging {
    public class ManualLogSource { }
}

namespace BepInEx.Bootstrap {
    public static class Chainloader {
        public static Dictionary<string, PluginInfo> PluginInfos = new();
    }
}
