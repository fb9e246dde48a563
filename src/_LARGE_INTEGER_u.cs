/*
 * Wraps a native two-part integer in a managed object, with a low part and a high part. The public
 * constructor asks native code to allocate one and takes ownership of it. The internal constructor
 * adopts an existing pointer, and the caller decides whether this object owns it. LowPart and
 * HighPart read and write through native accessors. Dispose, or the finalizer, frees the native
 * memory only when this object owns it.
 */
namespace calvivan {

using System;
using System.Runtime.InteropServices;

public class _LARGE_INTEGER_u : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal _LARGE_INTEGER_u(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(_LARGE_INTEGER_u obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~_LARGE_INTEGER_u() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete call, so if that call throws, a later Dispose
          // will not try to free the same pointer again.
          Exc4000STPINVOKE.delete__LARGE_INTEGER_u(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint LowPart {
    set {
      Exc4000STPINVOKE._LARGE_INTEGER_u_LowPart_set(swigCPtr, value);
    } 
    get {
      uint ret = Exc4000STPINVOKE._LARGE_INTEGER_u_LowPart_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// HighPart is a signed int and LowPart is unsigned, so a HighPart with its top bit set reads
  /// back as a negative number.
  /// </summary>
  public int HighPart {
    set {
      Exc4000STPINVOKE._LARGE_INTEGER_u_HighPart_set(swigCPtr, value);
    } 
    get {
      int ret = Exc4000STPINVOKE._LARGE_INTEGER_u_HighPart_get(swigCPtr);
      return ret;
    } 
  }

  public _LARGE_INTEGER_u() : this(Exc4000STPINVOKE.new__LARGE_INTEGER_u(), true) {
  }

}

}
