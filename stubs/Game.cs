// Stand-in for the game's lobby classes.
using Steamworks.Data;
using UnityEngine;

public class GameSettings {
    public enum GameMode { Survival, Versus, Creative }
    public enum Difficulty { Easy, Normal, Gamer }
    public enum FriendlyFire { Off, On }
}

public class Setting {
    public int setting;
}

public class LobbySettings {
    public static LobbySettings Instance;
    public Setting gamemodeSetting = new(), difficultySetting = new(), friendlyFireSetting = new();
}

public class LobbyVisuals {
    public static LobbyVisuals Instance;
    public object[] lobbyPlayers; // a slot a player
    public Lobby currentLobby;

    // The game's own copy button: the bare lobby id.
    public void CopyLobbyId() {
        GUIUtility.systemCopyBuffer = currentLobby.Id.Value + "";
    }
}
