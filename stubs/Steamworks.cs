// Stand-in for Steamworks' lobby and its id.
namespace Steamworks {
    public struct SteamId {
        public ulong Value;
    }
}

namespace Steamworks.Data {
    public struct Lobby {
        public SteamId Id { get; init; }
    }
}
