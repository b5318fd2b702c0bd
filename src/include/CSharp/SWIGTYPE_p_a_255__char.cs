/*
 * Holds an opaque native pointer that is passed to native calls unchanged; it has no Dispose and
 * never frees the memory it points to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_a_255__char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_a_255__char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_a_255__char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_a_255__char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
