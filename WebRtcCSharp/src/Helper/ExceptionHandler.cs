using System;

namespace WebRtcCSharp.Helper {

/// <summary>
/// Receives what a managed callback threw while native code was calling it. The exception is
/// logged and not rethrown, since it must not unwind into native code.
/// </summary>
public static class ExceptionHandler {
  public static void HandleException(Exception e) {
    Console.Error.WriteLine("ERROR: Exception in a callback from native code: " + e);
  }
}

}
