// Stand-in for the other participants of a video call: someone outside this process joining or
// leaving the channel the app's engine is in (the engine that joined a channel last).
using System;
using System.Linq;

namespace VideoSdk
{
    public static class Peers
    {
        public static void Join(int uid)
        {
            lock (Channel.Gate)
            {
                var channel = CurrentChannel();
                if (channel.HasUid(uid))
                    throw new InvalidOperationException("User " + uid + " is already in channel " + channel.Name + ".");
                channel.Peers.Add(uid);
                foreach (var engine in channel.Engines)
                    engine.RemoteJoined(uid, true, (640, 360));
            }
        }

        public static void Leave(int uid)
        {
            lock (Channel.Gate)
            {
                var channel = CurrentChannel();
                if (!channel.Peers.Remove(uid))
                    throw new InvalidOperationException("User " + uid + " is not in channel " + channel.Name + ".");
                foreach (var engine in channel.Engines)
                    engine.RemoteLeft(uid);
                channel.Forget();
            }
        }

        // Called under Channel.Gate.
        private static Channel CurrentChannel()
        {
            var engine = Sdk.Engines.Where(e => e.ChannelName != null).OrderByDescending(e => e.JoinedAt).FirstOrDefault();
            if (engine == null)
                throw new InvalidOperationException("No engine is in a channel.");
            return Channel.Get(engine.ChannelName);
        }
    }
}
