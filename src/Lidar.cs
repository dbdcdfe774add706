namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A LiDAR. LiDARs come from LidarManager.getLidarByIndex and are not owned by the wrapper.
/// </summary>
public class Lidar : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Lidar(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Lidar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Lidar() {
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
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_Lidar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool start() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Lidar_start(swigCPtr);
    return ret;
  }

  public bool stop() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Lidar_stop(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The next packet, owned by the caller. Check its valid field before using the data.
  /// </summary>
  public lidarpacket_t getPacket() {
    lidarpacket_t ret = new lidarpacket_t(ZalneTiaCSharpWrapperPINVOKE.Lidar_getPacket(swigCPtr), true);
    return ret;
  }

  public lidartype_e getType() {
    lidartype_e ret = (lidartype_e)ZalneTiaCSharpWrapperPINVOKE.Lidar_getType(swigCPtr);
    return ret;
  }

}

}
