namespace WebRtcCSharp {

/// <summary>
/// The pixel formats of the WebRTC library, numbered as there; kRGBA is this binding's addition.
/// </summary>
public enum VideoType {
  kUnknown,
  kI420,
  kIYUV,
  kRGB24,
  kABGR,
  kARGB,
  kARGB4444,
  kRGB565,
  kARGB1555,
  kYUY2,
  kYV12,
  kUYVY,
  kMJPEG,
  kNV21,
  kNV12,
  kBGRA,
  kRGBA
}

}
