/*
 * Turns engine callbacks into console lines and a queue of callback names: each override formats
 * its arguments and calls Print, which writes the line and enqueues the name, and WaitFor consumes
 * that queue on the waiting thread. Because names are queued, a callback that fires before WaitFor
 * is called is still found.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using JalraLia.Xamarin.Android;

namespace JalraLia.Example
{
    /// <summary>
    /// An engine event handler that prints each callback it receives (with the thread it came on)
    /// and lets the example wait for one.
    /// </summary>
    public class PrintingHandler : IRtcEngineEventHandler
    {
        /// <summary>
        /// A FIFO queue shared between the engine's callback threads and the thread in WaitFor; it
        /// is created without a bound, so unread names simply accumulate.
        /// </summary>
        private readonly BlockingCollection<string> received = new BlockingCollection<string>();

        private void Print(string callback, string details)
        {
            // The ?? applies to the whole concatenation, so an unnamed thread with id 9 prints as
            // [thread 9].
            Console.WriteLine("  [{0}] {1}({2})", Thread.CurrentThread.Name ?? "thread " + Thread.CurrentThread.ManagedThreadId, callback, details);
            received.Add(callback);
        }

        /// <summary>
        /// Waits until the named callback has come (callbacks before it are passed over).
        /// </summary>
        public void WaitFor(string callback)
        {
            string next;
            do
            {
                // The five seconds restart for each name taken, and names that do not match are
                // dropped, so a later WaitFor cannot see them.
                if (!received.TryTake(out next, TimeSpan.FromSeconds(5)))
                    throw new TimeoutException("No " + callback + " from the engine.");
            }
            while (next != callback);
        }

        public override void OnConnectionStateChanged(int state, int reason) => Print("OnConnectionStateChanged", "state " + state + ", reason " + reason);

        public override void OnJoinChannelSuccess(string channel, int uid, int elapsed) => Print("OnJoinChannelSuccess", "\"" + channel + "\", uid " + uid + ", " + elapsed + " ms");

        public override void OnFirstLocalVideoFrame(Constants.VideoSourceType source, int width, int height, int elapsed) => Print("OnFirstLocalVideoFrame", width + "x" + height);

        public override void OnNetworkQuality(int uid, int txQuality, int rxQuality) => Print("OnNetworkQuality", "uid " + uid + ", tx " + txQuality + ", rx " + rxQuality);

        public override void OnUserJoined(int uid, int elapsed) => Print("OnUserJoined", "uid " + uid);

        [Obsolete]
        public override void OnFirstRemoteVideoDecoded(int uid, int width, int height, int elapsed) => Print("OnFirstRemoteVideoDecoded", "uid " + uid + ", " + width + "x" + height);

        public override void OnUserOffline(int uid, int reason) => Print("OnUserOffline", "uid " + uid + ", reason " + reason);

        public override void OnLeaveChannel(RtcStats stats) => Print("OnLeaveChannel", "");
    }
}
