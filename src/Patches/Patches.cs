using HarmonyLib;
using System;
using System.Text;
using UnityEngine;

namespace BetterLobbyCodes.Patches {
    /// <summary>
    /// Replaces LobbyVisuals.CopyLobbyId with the Prefix below.
    /// </summary>
    [HarmonyPatch(typeof(LobbyVisuals), "CopyLobbyId")]
    public static class Patches {
        public static string lobbyID;

        private static string rtn = Environment.NewLine;
        private static string tabItem = "-\t";

        private static readonly string pluginsUsedHeader = "[Plugins Used]";
        private static readonly string lobbyCodeHeader = "[Lobby ID]";
        private static readonly string gameInfoHeader = "[Game Info]";

        private static StringBuilder sb = new StringBuilder();


        //Copies lobby id to the clipboard and spits out a list of plugins the user used
        [HarmonyPrefix]
        private static bool Prefix(LobbyVisuals __instance) {

            // The builder is shared across calls, so it is cleared first to keep earlier copies
            // from piling up.
            if (sb != null) {
                sb.Clear();
            }
            // The lobby ID is read by reflection through currentLobby.Id.Value as a ulong and
            // written in decimal.
            lobbyID =
                Traverse.Create(__instance) //Access the LobbyVisuals class
                .Field("currentLobby") //Get the currentLobby variable
                .Property("Id") //Get Id var in currentLobby
                .Field("Value") //Gets value in Id
                .GetValue<ulong>().ToString(); //Turn it into a string
            sb.Append(lobbyCodeHeader + rtn + tabItem + lobbyID + rtn + rtn + pluginsUsedHeader);

            // iterate plugins
            foreach (var pluginInfo in BepInEx.Bootstrap.Chainloader.PluginInfos) {
                // Each plugin goes on its own "-\t[...]" line under the plugins header.
                sb.Append($"{rtn}{tabItem}[{pluginInfo.Value}]"); //Add all plugins to clipboard
            }

            // Enum.GetName returns null for a value with no named constant, and that label is then
            // left blank.
            sb.Append(rtn + rtn + gameInfoHeader + rtn + tabItem + "Game Mode: " + Enum.GetName(typeof(GameSettings.GameMode), LobbySettings.Instance.gamemodeSetting.setting) + rtn 
                + tabItem + "Difficulty: " + Enum.GetName(typeof(GameSettings.Difficulty), LobbySettings.Instance.difficultySetting.setting) + rtn 
                + tabItem + "Friendly Fire: " + Enum.GetName(typeof(GameSettings.FriendlyFire), LobbySettings.Instance.friendlyFireSetting.setting) + rtn 
                + tabItem + "Max Players: " + LobbyVisuals.Instance.lobbyPlayers.Length);

            GUIUtility.systemCopyBuffer = sb.ToString();

            // Returning false skips the game's own CopyLobbyId, so the clipboard holds only this
            // text.
            return false;
        }
    }
}
