// Stand-in for the video SDK's callback thread: the SDK hands its events to the app's handler from a
// thread of its own, one event after another, never on the thread that called into the engine.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace VideoSdk
{
    internal sealed class EventThread
    {
        private readonly BlockingCollection<Action> events = new BlockingCollection<Action>();
        private readonly Thread thread;

        public EventThread(string name)
        {
            thread = new Thread(Run) { IsBackground = true, Name = name };
            thread.Start();
        }

        public void Post(Action action)
        {
            if (!events.IsAddingCompleted)
            {
                try
                {
                    events.Add(action);
                }
                catch (InvalidOperationException)
                {
                    // Stopped between the check and the add: the event is dropped, as after destroy.
                }
            }
        }

        // Lets the events already posted go out, then ends the thread.
        public void Stop()
        {
            events.CompleteAdding();
            if (Thread.CurrentThread != thread)
                thread.Join(TimeSpan.FromSeconds(5));
        }

        private void Run()
        {
            foreach (var action in events.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    // An exception thrown by the app's callback would end the SDK's thread on a
                    // phone; here it is reported and the following events still go out.
                    Console.Error.WriteLine("video SDK: an event handler threw: " + e);
                }
            }
        }
    }
}
