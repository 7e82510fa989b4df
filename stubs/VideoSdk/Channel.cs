// Stand-in for the video SDK's channels: one set for the whole process, so every engine that joins
// a channel sees the others (and the peers added by Peers) join and leave.
using System.Collections.Generic;
using System.Linq;

namespace VideoSdk
{
    internal sealed class Channel
    {
        private static readonly Dictionary<string, Channel> channels = new Dictionary<string, Channel>();

        internal static readonly object Gate = new object();

        private Channel(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<Engine> Engines { get; } = new List<Engine>();

        // Participants added from outside the process (Peers.Join), by uid.
        public List<int> Peers { get; } = new List<int>();

        public bool IsEmpty => Engines.Count == 0 && Peers.Count == 0;

        // Called under Gate.
        public static Channel Get(string name)
        {
            if (!channels.TryGetValue(name, out var channel))
                channels[name] = channel = new Channel(name);
            return channel;
        }

        // Called under Gate.
        public void Forget()
        {
            if (IsEmpty)
                channels.Remove(Name);
        }

        public bool HasUid(int uid) => Peers.Contains(uid) || Engines.Any(e => e.Uid == uid);
    }
}
