/*
 * Runs two calls from one factory against each other. The listener's wait event makes the caller
 * dial the reported address, and each side sends a text once accepted. A loop pumps both calls
 * until the run succeeds, an error is reported or the time limit passes; the exit code is 0 on
 * success and 1 otherwise.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Braterel.Media;
using Braterel.Media.Native;

namespace Braterel.Example
{
    /// <summary>
    /// Two calls in one program: one listens, the other calls it, both send a text, then both end.
    /// Uses the default NetworkConfig, so the signaling server must run at its default URL.
    /// </summary>
    public class Program
    {
        private const int TimeLimitSeconds = 30;

        public static int Main(string[] args)
        {
            // An address given on the command line makes the listener use that address; otherwise
            // a fresh GUID gives each run a different one.
            string address = args.Length > 0 ? args[0] : "example_" + Guid.NewGuid().ToString("N");
            string failure = null;
            int accepted = 0, messages = 0;
            bool localFrame = false, remoteFrame = false;

            var factory = new NativeWebRtcCallFactory();
            Console.WriteLine("Video devices: " + string.Join(", ", factory.GetVideoDevices()));

            ICall listener = factory.Create();
            ICall caller = factory.Create();
            CallEventHandler handler = (sender, e) =>
            {
                string name = sender == listener ? "listener" : "caller";
                switch (e.Type)
                {
                    case CallEventType.WaitForIncomingCall:
                        Console.WriteLine(name + ": waiting for incoming call at " + ((WaitForIncomingCallEventArgs)e).Address);
                        // The caller dials only from here, after the listener reports the address
                        // it waits at.
                        caller.Call(((WaitForIncomingCallEventArgs)e).Address);
                        break;
                    case CallEventType.CallAccepted:
                        Console.WriteLine(name + ": call accepted");
                        accepted++;
                        ((ICall)sender).Send("hello from the " + name);
                        break;
                    case CallEventType.FrameUpdate:
                        var frame = (FrameUpdateEventArgs)e;
                        // localFrame and remoteFrame are shared by both calls, so only the first
                        // local frame and the first remote frame across both are printed.
                        if (frame.IsRemote ? !remoteFrame : !localFrame)
                            Console.WriteLine(name + ": first " + (frame.IsRemote ? "remote" : "local") + " frame " + frame.Frame.Width + "x" + frame.Frame.Height);
                        if (frame.IsRemote) remoteFrame = true; else localFrame = true;
                        break;
                    case CallEventType.Message:
                        Console.WriteLine(name + ": message \"" + ((MessageEventArgs)e).Content + "\"");
                        messages++;
                        break;
                    case CallEventType.ConfigurationFailed:
                    case CallEventType.ListeningFailed:
                    case CallEventType.ConnectionFailed:
                        // A later error overwrites an earlier one, and any of these errors ends
                        // the loop at its next check.
                        failure = name + ": " + e.Type + ": " + ((ErrorEventArgs)e).ErrorMessage;
                        break;
                }
            };
            listener.CallEvent += handler;
            caller.CallEvent += handler;

            listener.Listen(address);
            var watch = Stopwatch.StartNew();
            // Success needs two CallAccepted and two Message events summed over both calls, plus
            // at least one local and one remote frame.
            while (failure == null && !(accepted == 2 && messages == 2 && localFrame && remoteFrame))
            {
                if (watch.Elapsed.TotalSeconds > TimeLimitSeconds)
                {
                    failure = "Nothing happened within " + TimeLimitSeconds + " s. Is the signaling server running?";
                    break;
                }
                listener.Update();
                caller.Update();
                Thread.Sleep(10);
            }

            // The calls are disposed before the factory that created them, whether the run
            // succeeded or not.
            caller.Dispose();
            listener.Dispose();
            factory.Dispose();
            if (failure != null)
            {
                Console.WriteLine("Failed: " + failure);
                return 1;
            }
            Console.WriteLine("Done.");
            return 0;
        }
    }
}
