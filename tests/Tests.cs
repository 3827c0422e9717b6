/*
 * Sets up a fixed lobby before each test, with game mode 2, difficulty 1, friendly fire 1, eight
 * slots and one extra plug-in, then presses the copy button and compares the clipboard.
 */
using BepInEx;
using BepInEx.Bootstrap;
using BetterLobbyCodes;
using Steamworks;
using Steamworks.Data;
using System;
using UnityEngine;
using Xunit;

public class Tests {
    /// <summary>
    /// Start runs once per test class, while the instance constructor below resets the singletons
    /// for every test.
    /// </summary>
    static Tests() {
        new Main().Start();
    }

    public Tests() {
        Chainloader.PluginInfos[Main.GUID] = new PluginInfo(Main.MODNAME, Main.VERSION);
        Chainloader.PluginInfos["MoreItems"] = new PluginInfo("MoreItems", "1.2.0");
        var settings = LobbySettings.Instance = new LobbySettings();
        settings.gamemodeSetting.setting = 2;
        settings.difficultySetting.setting = 1;
        settings.friendlyFireSetting.setting = 1;
        LobbyVisuals.Instance = new LobbyVisuals {
            currentLobby = new Lobby { Id = new SteamId { Value = 76561198000000042 } },
            lobbyPlayers = new object[8]
        };
    }

    [Fact]
    public void CopyButtonPutsLobbyReportInClipboard() {
        LobbyVisuals.Instance.CopyLobbyId();
        var n = Environment.NewLine;
        // The indexes 2, 1 and 1 come out as Creative, Normal and On, and Max Players is the slot
        // count.
        Assert.Equal($"[Lobby ID]{n}-\t76561198000000042{n}{n}[Plugins Used]{n}-\t[BetterLobbyCodes 1.0.6.9]{n}-\t[MoreItems 1.2.0]{n}{n}"
            + $"[Game Info]{n}-\tGame Mode: Creative{n}-\tDifficulty: Normal{n}-\tFriendly Fire: On{n}-\tMax Players: 8", GUIUtility.systemCopyBuffer);
    }

    [Fact]
    public void SecondCopyGivesSameReport() {
        LobbyVisuals.Instance.CopyLobbyId();
        var first = GUIUtility.systemCopyBuffer;
        LobbyVisuals.Instance.CopyLobbyId();
        Assert.Equal(first, GUIUtility.systemCopyBuffer);
    }
}
