/*
 * Tests media features of native WebRTC calls: configuration failure and retry, a three-way
 * conference, renegotiating the local stream mid-call, raw audio frames with per-peer and own
 * volume, a custom video capturer, and a global mute read back at the audio device. Several tests
 * create two calls from one NativeWebRtcCallFactory with an empty signaling URL, connect them by
 * Listen and Call, and wait on a CallRecorder that updates every call. The conference test instead
 * uses the fixture's WebSocket server under a /conference path. The lower-level checks reach
 * WebRtcCSharp types through the factory's NetworkFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Braterel.Media;
using Braterel.Media.Native;
using WebRtcCSharp;
using Xunit;

namespace Braterel.Tests
{
    public class NativeMediaTest : IClassFixture<SignalingServerFixture>
    {
        private SignalingServerFixture mServer;

        public NativeMediaTest(SignalingServerFixture server)
        {
            mServer = server;
        }

        [Fact]
        public void UnknownDeviceOrUnmetSizeFailsConfiguration()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var call = factory.Create(new NetworkConfig { SignalingUrl = "" });
                var rec = new CallRecorder(call);
                // An unknown device name, and then a minimum width of 100000, each raise
                // ConfigurationFailed on the same call.
                call.Configure(new MediaConfig { VideoDeviceName = "NativeMediaTest_no_such_camera" });
                rec.WaitFor<ErrorEventArgs>(CallEventType.ConfigurationFailed);
                call.Configure(new MediaConfig { MinWidth = 100000 });
                rec.WaitFor<ErrorEventArgs>(CallEventType.ConfigurationFailed);
                // Configure can be called again after a failure
                call.Configure(new MediaConfig { VideoDeviceName = factory.GetVideoDevices()[0] });
                rec.WaitFor<CallEventArgs>(CallEventType.ConfigurationComplete);
            }
        }

        [Fact]
        public void ConferenceOfThree()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var calls = new List<ICall>();
                for (int i = 0; i < 3; i++)
                    calls.Add(factory.Create(new NetworkConfig { SignalingUrl = mServer.Url + "/conference", IsConference = true }));
                var rec = new CallRecorder(calls.ToArray());
                var accepted = new Dictionary<object, int>();
                var received = new List<object>();
                foreach (var call in calls)
                {
                    // This second handler records the sender, which the recorder drops because it
                    // stores only the event args. GetValueOrDefault starts a new key at 0.
                    call.CallEvent += (sender, e) =>
                    {
                        if (e.Type == CallEventType.CallAccepted)
                            accepted[sender] = accepted.GetValueOrDefault(sender) + 1;
                        if (e.Type == CallEventType.Message)
                            received.Add(sender);
                    };
                    call.Listen("NativeMediaTest_conference");
                }
                // Three calls each accepting two peers give 3 * 2 = 6 CallAccepted events.
                for (int i = 0; i < 6; i++)
                    rec.WaitFor<CallAcceptedEventArgs>(CallEventType.CallAccepted);
                Assert.All(calls, c => Assert.Equal(2, accepted[c]));

                calls[0].Send("to everybody");
                rec.WaitFor<MessageEventArgs>(CallEventType.Message, m => m.Content == "to everybody");
                rec.WaitFor<MessageEventArgs>(CallEventType.Message, m => m.Content == "to everybody");
                // Sorting the senders by their index in calls makes the check independent of
                // arrival order. The check passes only if calls[1] and calls[2] each got the
                // broadcast once and calls[0] did not get its own message.
                Assert.Equal(new object[] { calls[1], calls[2] }, received.OrderBy(c => calls.IndexOf((ICall)c)).ToArray());
            }
        }

        [Fact]
        public void RenegotiationReplacesTheLocalStream()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                // AllowRenegotiation is set on both calls so that Configure may run again after
                // the call is up. StateRules shows that a second Configure throws without it.
                var listener = factory.Create(new NetworkConfig { SignalingUrl = "", AllowRenegotiation = true });
                var caller = factory.Create(new NetworkConfig { SignalingUrl = "", AllowRenegotiation = true });
                var rec = new CallRecorder(listener, caller);
                listener.Listen("NativeMediaTest_renegotiation");
                rec.WaitFor<WaitForIncomingCallEventArgs>(CallEventType.WaitForIncomingCall);
                caller.Call("NativeMediaTest_renegotiation");
                rec.WaitFor<CallAcceptedEventArgs>(CallEventType.CallAccepted);
                rec.WaitFor<CallAcceptedEventArgs>(CallEventType.CallAccepted);
                // Remote frames 320 wide show that the caller is sending with its default
                // configuration before renegotiation.
                rec.WaitFor<FrameUpdateEventArgs>(CallEventType.FrameUpdate, f => f.IsRemote && f.Frame.Width == 320);

                caller.Configure(new MediaConfig { IdealWidth = 160, IdealHeight = 120 });
                // The listener keeps its default 320-wide stream. A 160-wide remote frame can
                // therefore only come from the caller's new stream, showing that it replaced the
                // old one within the running call.
                var frame = rec.WaitFor<FrameUpdateEventArgs>(CallEventType.FrameUpdate, f => f.IsRemote && f.Frame.Width == 160);
                Assert.Equal(120, frame.Frame.Height);
            }
        }

        /// <summary>
        /// All returns true on an empty sequence, so a frame with an empty buffer also counts as
        /// silent.
        /// </summary>
        private static bool Silent(AudioFramesUpdateEventArgs e)
        {
            return e.Frame.Buffer.All(b => b == 0);
        }

        [Fact]
        public void RawAudioAndVolume()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var listener = (NativeWebRtcCall)factory.Create(new NetworkConfig { SignalingUrl = "" });
                var caller = (NativeWebRtcCall)factory.Create(new NetworkConfig { SignalingUrl = "" });
                var rec = new CallRecorder(listener, caller);
                var config = new NativeMediaConfig();
                // Only the listener enables raw audio access, so the AudioFramesUpdate events
                // below come from the listener and carry the audio it receives.
                config.AudioOptions.rawAudioAccess = true;
                listener.Configure(config);
                listener.Listen("NativeMediaTest_audio");
                rec.WaitFor<WaitForIncomingCallEventArgs>(CallEventType.WaitForIncomingCall);
                caller.Call("NativeMediaTest_audio");
                rec.WaitFor<CallAcceptedEventArgs>(CallEventType.CallAccepted);
                rec.WaitFor<CallAcceptedEventArgs>(CallEventType.CallAccepted);

                // Waiting for a non-silent frame skips any all-zero frames delivered before audio
                // starts flowing.
                var audio = rec.WaitFor<AudioFramesUpdateEventArgs>(CallEventType.AudioFramesUpdate, a => !Silent(a));
                Assert.Equal(16, audio.Frame.BitsPerSample);
                Assert.Equal(48000, audio.Frame.SampleRate);
                Assert.Equal(1u, audio.Frame.NumberOfChannels);
                Assert.Equal(480u, audio.Frame.NumberOfFrames);
                // 480 frames of one 16-bit channel take 480 * 1 * 2 = 960 bytes, which is 10 ms of
                // audio at 48000 Hz.
                Assert.Equal(960, audio.Frame.Buffer.Length);

                // the remote peer's volume at the listener
                var peerId = audio.ConnectionId;
                // Volume 0 silences the peer and volume 1 restores it. Each step waits for a
                // matching frame because frames already on the way may still carry the old level.
                listener.SetVolume(0, peerId);
                rec.WaitFor<AudioFramesUpdateEventArgs>(CallEventType.AudioFramesUpdate, a => Silent(a));
                listener.SetVolume(1, peerId);
                rec.WaitFor<AudioFramesUpdateEventArgs>(CallEventType.AudioFramesUpdate, a => !Silent(a));
                // the caller's own stream as the listener receives it
                caller.SetVolume(0, Braterel.Net.ConnectionId.INVALID);
                rec.WaitFor<AudioFramesUpdateEventArgs>(CallEventType.AudioFramesUpdate, a => Silent(a));
            }
        }

        /// <summary>
        /// Start records the size it was asked for and accepts it. Stop sets a flag that the test
        /// thread polls, which is why Stopped is volatile.
        /// </summary>
        private class TestCapturer : HLCustomVideoCapturer
        {
            public int Width, Height;
            public volatile bool Stopped;

            public override bool Start(VideoFormat format)
            {
                Width = format.width;
                Height = format.height;
                return true;
            }

            public override void Stop()
            {
                Stopped = true;
            }
        }

        /// <summary>
        /// Reports one device name and hands out the shared Capturer only for that name, returning
        /// null for any other.
        /// </summary>
        private class TestCapturerFactory : HLVideoCapturerFactory
        {
            public TestCapturer Capturer = new TestCapturer();

            public override StringVector GetVideoDevices()
            {
                var names = new StringVector();
                names.Add("Test Source");
                return names;
            }

            public override HLCustomVideoCapturer Create(string deviceName)
            {
                return deviceName == "Test Source" ? Capturer : null;
            }
        }

        [Fact]
        public void CustomVideoSource()
        {
            using (var factory = new NativeWebRtcCallFactory())
            using (var source = new TestCapturerFactory())
            {
                // Registering this factory makes its device appear next to the factory's built-in
                // devices.
                factory.AddVideoCapturerFactory(source);
                Assert.Contains("Test Source", factory.GetVideoDevices());
                var listener = factory.Create(new NetworkConfig { SignalingUrl = "" });
                var caller = factory.Create(new NetworkConfig { SignalingUrl = "" });
                var rec = new CallRecorder(listener, caller);
                listener.Configure(new MediaConfig { VideoDeviceName = "Test Source", IdealWidth = 4, IdealHeight = 2 });
                rec.WaitFor<CallEventArgs>(CallEventType.ConfigurationComplete);
                // Start received the configured ideal size of 4x2.
                Assert.Equal(4, source.Capturer.Width);
                Assert.Equal(2, source.Capturer.Height);

                // bytes R G B A of 3x2 pixels, pushed as an application's capture thread does
                byte[] pixels = Enumerable.Range(1, 24).Select(i => (byte)(i * 10)).ToArray();
                // The timer pushes the same frame every 20 ms, starting at once, from a
                // thread-pool thread until the using block disposes it. The frames are 3x2
                // although Start was asked for 4x2, and the checks expect them through unchanged.
                using (new Timer(_ => source.Capturer.UpdateFrame(VideoType.kABGR, pixels, (uint)pixels.Length, 3, 2), null, 0, 20))
                {
                    // The local frame's buffer must equal the pushed bytes exactly.
                    Assert.Equal(pixels, rec.WaitFor<FrameUpdateEventArgs>(CallEventType.FrameUpdate, f => !f.IsRemote).Frame.Buffer);
                    listener.Listen("NativeMediaTest_custom_source");
                    rec.WaitFor<WaitForIncomingCallEventArgs>(CallEventType.WaitForIncomingCall);
                    caller.Call("NativeMediaTest_custom_source");
                    var remote = rec.WaitFor<FrameUpdateEventArgs>(CallEventType.FrameUpdate, f => f.IsRemote && f.Frame.Width == 3);
                    // The remote frame at the caller must also equal the pushed bytes, after
                    // passing through the call.
                    Assert.Equal(pixels, remote.Frame.Buffer);
                }
                listener.Dispose();
                // Disposing the listener must lead to Stop on the capturer. SpinUntil waits up to
                // 5 seconds and the assert reports a timeout.
                SpinWait.SpinUntil(() => source.Capturer.Stopped, 5000);
                Assert.True(source.Capturer.Stopped);
            }
        }

        private static bool SpeakerMute(NativeWebRtcCallFactory factory)
        {
            // One byte of unmanaged memory receives the bool written by SpeakerMute. The finally
            // block frees it even when the assert throws.
            IntPtr value = Marshal.AllocHGlobal(1);
            try
            {
                var module = factory.NetworkFactory.NativeFactory.GetAudioDeviceModule();
                // A return value of 0 is taken as success, and a nonzero byte means the speaker is
                // muted.
                Assert.Equal(0, module.SpeakerMute(new SWIGTYPE_p_bool(value, false)));
                return Marshal.ReadByte(value) != 0;
            }
            finally
            {
                Marshal.FreeHGlobal(value);
            }
        }

        [Fact]
        public void GlobalMuteReachesTheSpeaker()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                // Each SetGlobalMute is read back straight from the audio device module, so the
                // test checks the device and not just a flag in the factory.
                factory.SetGlobalMute(true);
                Assert.True(SpeakerMute(factory));
                factory.SetGlobalMute(false);
                Assert.False(SpeakerMute(factory));
            }
        }
    }
}
