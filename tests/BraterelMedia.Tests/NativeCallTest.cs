/*
 * Exercises native WebRTC calls made by NativeWebRtcCallFactory, once with an empty signaling URL
 * and once over the WebSocket stub server from the class fixture. The tests follow a call through
 * configuration, listening, calling, messages in both directions, remote video and ending. They
 * also check state rules: which methods throw in which state, and which failures leave a call in
 * Configured. Events are gathered by a CallRecorder, whose WaitFor calls Update on every recorded
 * call while it waits. Two tests go below the call API to a pair of media networks and to a single
 * data peer.
 */
using System.Linq;
using Braterel.Media;
using Braterel.Media.Native;
using Braterel.Net;
using Xunit;

namespace Braterel.Tests
{
    public class NativeCallTest : IClassFixture<SignalingServerFixture>
    {
        private SignalingServerFixture mServer;

        public NativeCallTest(SignalingServerFixture server)
        {
            mServer = server;
        }

        private NetworkConfig Config(bool websocket)
        {
            // With websocket false, SignalingUrl stays empty; with true, it is the fixture's
            // server URL. This way each Theory runs once per signaling path.
            return new NetworkConfig { SignalingUrl = websocket ? mServer.Url : "" };
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ConfigureListenCallSendAndEnd(bool websocket)
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                Assert.Contains("Stand-in Camera", factory.GetVideoDevices());

                var listener = factory.Create(Config(websocket));
                var caller = factory.Create(Config(websocket));
                var rec = new CallRecorder(listener, caller);

                var config = new MediaConfig { IdealWidth = 160, IdealHeight = 120 };
                listener.Configure(config);
                rec.WaitFor<CallEventArgs>(CallEventType.ConfigurationComplete);
                // The filter skips remote frames. Only the listener has been configured, so this
                // frame comes from its own capture at the requested size.
                var local = rec.WaitFor<FrameUpdateEventArgs>(CallEventType.FrameUpdate, f => !f.IsRemote);
                Assert.Equal(160, local.Frame.Width);
                Assert.Equal(120, local.Frame.Height);
                // A 160x120 frame at 4 bytes per pixel gives 160 * 120 * 4 = 76800 bytes in the
                // buffer.
                Assert.Equal(160 * 120 * 4, local.Frame.Buffer.Length);

                // The Theory parameter is part of the address, so the two runs use different
                // addresses, e.g. NativeCallTest_call_False and NativeCallTest_call_True.
                string address = "NativeCallTest_call_" + websocket;
                listener.Listen(address);
                Assert.Equal(address, rec.WaitFor<WaitForIncomingCallEventArgs>(CallEventType.WaitForIncomingCall).Address);

                // the caller is not configured: Call runs with the default configuration
                caller.Call(address);
                // Both sides raise CallAccepted, and the recorder keeps listener and caller events
                // in one list. The two waits therefore take one each without telling which side
                // raised it.
                var accepted1 = rec.WaitFor<CallAcceptedEventArgs>(CallEventType.CallAccepted);
                var accepted2 = rec.WaitFor<CallAcceptedEventArgs>(CallEventType.CallAccepted);

                listener.Send("hello caller");
                Assert.Equal("hello caller", rec.WaitFor<MessageEventArgs>(CallEventType.Message).Content);
                caller.Send("hello listener");
                Assert.Equal("hello listener", rec.WaitFor<MessageEventArgs>(CallEventType.Message).Content);

                // the caller's default configuration: 320x240 frames reach the listener
                var remote = rec.WaitFor<FrameUpdateEventArgs>(CallEventType.FrameUpdate, f => f.IsRemote && f.Frame.Width == 320);
                Assert.Equal(240, remote.Frame.Height);

                // Disposing the caller ends the call. The listener's state is then Closed rather
                // than back to waiting for another call.
                caller.Dispose();
                rec.WaitFor<CallEndedEventArgs>(CallEventType.CallEnded);
                Assert.Equal(AWebRtcCall.CallState.Closed, ((AWebRtcCall)listener).State);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TakenAddressAndNobodyListeningFail(bool websocket)
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var first = factory.Create(Config(websocket));
                var second = factory.Create(Config(websocket));
                var rec = new CallRecorder(first, second);
                string address = "NativeCallTest_taken_" + websocket;

                first.Listen(address);
                rec.WaitFor<WaitForIncomingCallEventArgs>(CallEventType.WaitForIncomingCall);
                second.Listen(address);
                // Listening on an address that the first call already holds raises ListeningFailed
                // instead of WaitForIncomingCall.
                rec.WaitFor<ErrorEventArgs>(CallEventType.ListeningFailed);
                // back in Configured: the call can try again elsewhere
                second.Call("NativeCallTest_nobody_" + websocket);
                // Nobody listens on the NativeCallTest_nobody_ address, so the call ends in
                // ConnectionFailed rather than a timeout.
                rec.WaitFor<ErrorEventArgs>(CallEventType.ConnectionFailed);
                Assert.Equal(AWebRtcCall.CallState.Configured, ((AWebRtcCall)second).State);
            }
        }

        [Fact]
        public void DisposingTheFactoryDisposesItsCalls()
        {
            // There is no using block here: the factory is disposed by hand while the call is
            // still alive. IsDisposed then shows that the factory's Dispose reached the call it
            // created.
            var factory = new NativeWebRtcCallFactory();
            var call = (AWebRtcCall)factory.Create(Config(false));
            factory.Dispose();
            Assert.True(call.IsDisposed);
        }

        [Fact]
        public void StateRules()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var listener = factory.Create(Config(false));
                var rec = new CallRecorder(listener);
                listener.Configure(new MediaConfig());
                // a second configuration without renegotiation is not allowed
                Assert.Throws<System.InvalidOperationException>(() => listener.Configure(new MediaConfig()));
                // Listen while configuring runs once configuration completes
                listener.Listen("NativeCallTest_rules");
                // Listen did not leave the Configuring state. WaitForIncomingCall only follows
                // after ConfigurationComplete has been raised.
                Assert.Equal(AWebRtcCall.CallState.Configuring, ((AWebRtcCall)listener).State);
                rec.WaitFor<CallEventArgs>(CallEventType.ConfigurationComplete);
                rec.WaitFor<WaitForIncomingCallEventArgs>(CallEventType.WaitForIncomingCall);
                // While listening, Call throws; after Dispose, Send throws as well.
                Assert.Throws<System.InvalidOperationException>(() => listener.Call("NativeCallTest_rules"));
                listener.Dispose();
                Assert.Throws<System.InvalidOperationException>(() => listener.Send("x"));
            }
        }

        [Fact]
        public void MediaNetworkConnectsBeforeConfigure()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                // Each media network signals over its own fresh LocalNetwork, has no ICE servers
                // and shares the factory's NetworkFactory. Neither has had any media configured
                // before connecting.
                var server = new NativeMediaNetwork(new Braterel.Net.Native.SignalingConfig(new LocalNetwork()), new IceServer[0], factory.NetworkFactory);
                var client = new NativeMediaNetwork(new Braterel.Net.Native.SignalingConfig(new LocalNetwork()), new IceServer[0], factory.NetworkFactory);
                server.StartServer("NativeCallTest_unconfigured");
                NetworkTestHelper.WaitFor(server, NetEventType.ServerInitialized);
                client.Connect("NativeCallTest_unconfigured");
                var connected = new System.Collections.Generic.List<IBasicNetwork>();
                var watch = System.Diagnostics.Stopwatch.StartNew();
                // Both networks are updated in the same loop because NetworkTestHelper.WaitFor
                // polls only the one network it is given. The connection needs progress on both
                // sides.
                while (connected.Count < 2 && watch.ElapsedMilliseconds < 10000)
                {
                    foreach (var net in new IBasicNetwork[] { server, client })
                    {
                        net.Update();
                        NetworkEvent evt;
                        while (net.Dequeue(out evt))
                            if (evt.Type == NetEventType.NewConnection)
                                connected.Add(net);
                    }
                    System.Threading.Thread.Sleep(5);
                }
                // connected lists networks in the order their NewConnection events arrived.
                // Ordering by n == client puts server (false) before client (true), so the assert
                // checks that each got exactly one NewConnection in any order. Two events on
                // server and none on client would fail.
                Assert.Equal(new IBasicNetwork[] { server, client }, connected.OrderBy(n => n == client));
                server.Dispose();
                client.Dispose();
            }
        }

        [Fact]
        public void MalformedDescriptionFailsTheNegotiation()
        {
            using (var factory = new NativeWebRtcCallFactory())
            {
                var peer = new Braterel.Net.Native.WebRtcDataPeer(new ConnectionId(1), new IceServer[0], factory.NetworkFactory);
                // The offer's sdp holds only a version line. The test expects the peer to reject
                // it and move to Failed.
                peer.AddSignalingMessage("{\"type\":\"offer\",\"sdp\":\"v=0\"}");
                var watch = System.Diagnostics.Stopwatch.StartNew();
                // Update is polled for up to 5 seconds. A timeout shows up as the state mismatch
                // in the assert below.
                while (peer.State != Braterel.Net.Native.WebRtcDataPeer.PeerState.Failed && watch.ElapsedMilliseconds < 5000)
                {
                    peer.Update();
                    System.Threading.Thread.Sleep(5);
                }
                Assert.Equal(Braterel.Net.Native.WebRtcDataPeer.PeerState.Failed, peer.State);
                peer.Dispose();
            }
        }
    }
}
