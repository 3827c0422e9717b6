/*
 * Takes the lobby id, the game mode, difficulty and friendly-fire indexes and the player slot
 * count as the first five arguments, then any number of name and version pairs for other plug-ins
 * to register.
 */
#:project ../src/BetterLobbyCodes.csproj
#:property PublishAot=false
// Plays the host's part: loads the plug-in, starts it, presses the lobby's copy button and prints the clipboard.
using BepInEx;
using BepInEx.Bootstrap;
using BetterLobbyCodes;
using Steamworks;
using Steamworks.Data;
using UnityEngine;

Chainloader.PluginInfos[Main.GUID] = new PluginInfo(Main.MODNAME, Main.VERSION);
// From index 5, a trailing argument without a version is skipped.
for (int i = 5; i + 1 < args.Length; i += 2) {
    Chainloader.PluginInfos[args[i]] = new PluginInfo(args[i], args[i + 1]);
}
new Main().Start();

var settings = LobbySettings.Instance = new LobbySettings();
settings.gamemodeSetting.setting = int.Parse(args[1]);
settings.difficultySetting.setting = int.Parse(args[2]);
settings.friendlyFireSetting.setting = int.Parse(args[3]);
LobbyVisuals.Instance = new LobbyVisuals {
    currentLobby = new Lobby { Id = new SteamId { Value = ulong.Parse(args[0]) } },
    lobbyPlayers = new object[int.Parse(args[4])]
};

LobbyVisuals.Instance.CopyLobbyId();
Console.WriteLine(GUIUtility.systemCopyBuffer);
