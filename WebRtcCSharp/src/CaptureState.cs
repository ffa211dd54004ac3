/*
 * States a capture can be in: stopped, starting, running or failed.
 */
namespace WebRtcCSharp {

public enum CaptureState {
  CS_STOPPED,
  CS_STARTING,
  CS_RUNNING,
  CS_FAILED
}

}
