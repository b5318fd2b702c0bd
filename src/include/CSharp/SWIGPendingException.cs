/*
 * Carries an exception raised during a native call over to managed code. Set stores it, and after
 * the call the wrapper checks Pending and throws what Retrieve returns.
 */
using System;
using System.Runtime.InteropServices;

internal partial class RalsatoSDK_CSharpPINVOKE {
  public class SWIGPendingException {
    /// <summary>
    /// Each thread keeps its own pending exception, while the count is shared across threads and
    /// changed only under a lock on the class type.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    /// <summary>
    /// A second Set before Retrieve throws an ApplicationException that carries both exceptions.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(typeof(RalsatoSDK_CSharpPINVOKE)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending; otherwise it clears the slot and lowers the count.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(RalsatoSDK_CSharpPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  static RalsatoSDK_CSharpPINVOKE() {
  }
}
