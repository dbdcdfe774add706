/*
 * Wraps a native LiDAR packet record and exposes its fields as properties. Each get or set is one
 * call into ZalneTiaCSharpWrapperPINVOKE with the stored pointer, so values are read fresh every
 * time. The byte payload comes back as an UnsignedCharVector wrapper that doesn't own its memory,
 * while the packet wrapper itself frees its record on Dispose or finalization when it owns it.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One packet received from a LiDAR.
/// </summary>
public class lidarpacket_t : IDisposable {
  /// <summary>
  /// Pointer used by every native call; HandleRef keeps this wrapper alive until each call that
  /// takes it returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true the record is deleted on Dispose; with false, Dispose only forgets the
  /// pointer.
  /// </summary>
  internal lidarpacket_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null packet becomes a zero handle, which is what native calls receive in its place.
  /// </summary>
  internal static HandleRef getCPtr(lidarpacket_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~lidarpacket_t() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Set to false before the delete, so repeated Dispose calls or a later finalizer can't
          // delete the record again.
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_lidarpacket_t(swigCPtr);
        }
        // After this, Dispose does nothing more, and property calls send a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UnsignedCharVector raw_data {
    set {
      // A null vector is passed as a zero handle, because getCPtr maps null to IntPtr.Zero.
      ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_raw_data_set(swigCPtr, UnsignedCharVector.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_raw_data_get(swigCPtr);
      // A zero pointer from native code becomes null. Otherwise the vector wrapper is built
      // without ownership, so disposing it calls no delete, and it reads through a pointer that
      // this packet's wrapper does not keep valid.
      UnsignedCharVector ret = (cPtr == IntPtr.Zero) ? null : new UnsignedCharVector(cPtr, false);
      return ret;
    } 
  }

  public ulong timestamp_ns {
    set {
      ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_timestamp_ns_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_timestamp_ns_get(swigCPtr);
      return ret;
    } 
  }

  public uint source_address {
    set {
      ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_source_address_set(swigCPtr, value);
    } 
    get {
      uint ret = ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_source_address_get(swigCPtr);
      return ret;
    } 
  }

  public ushort source_port {
    set {
      ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_source_port_set(swigCPtr, value);
    } 
    get {
      ushort ret = ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_source_port_get(swigCPtr);
      return ret;
    } 
  }

  public ushort destination_port {
    set {
      ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_destination_port_set(swigCPtr, value);
    } 
    get {
      ushort ret = ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_destination_port_get(swigCPtr);
      return ret;
    } 
  }

  public ulong packet_number {
    set {
      ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_packet_number_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_packet_number_get(swigCPtr);
      return ret;
    } 
  }

  public bool valid {
    set {
      ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_valid_set(swigCPtr, value);
    } 
    get {
      bool ret = ZalneTiaCSharpWrapperPINVOKE.lidarpacket_t_valid_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native packet and owns it, so Dispose or the finalizer must run to free it.
  /// </summary>
  public lidarpacket_t() : this(ZalneTiaCSharpWrapperPINVOKE.new_lidarpacket_t(), true) {
  }

}

}
