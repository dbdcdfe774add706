/*
 * Holds a native LiDAR manager that this wrapper creates, owns and deletes on Dispose or in the
 * finalizer. It forwards each call to that manager and returns the native result unchanged. The
 * Lidar objects it hands out are wrapped without ownership, so disposing one leaves the native
 * LiDAR alone.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Finds LiDARs from a config file, or adds one by type, and hands them out.
/// </summary>
public class LidarManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LidarManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LidarManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LidarManager() {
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
          ZalneTiaCSharpWrapperPINVOKE.delete_LidarManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native manager is owned, so Dispose deletes it; Lidar wrappers taken from it do not
  /// own their LiDARs.
  /// </summary>
  public LidarManager() : this(ZalneTiaCSharpWrapperPINVOKE.new_LidarManager(), true) {
  }

  public bool readLidarConfigFile(string a_path) {
    // Returns the native success flag unchanged; the path string is passed as given.
    bool ret = ZalneTiaCSharpWrapperPINVOKE.LidarManager_readLidarConfigFile(swigCPtr, a_path);
    return ret;
  }

  public bool detectLidarsFromConfig() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.LidarManager_detectLidarsFromConfig(swigCPtr);
    return ret;
  }

  public bool addLidarFromType(lidartype_e a_type) {
    // The enum is passed to the native side as its int value.
    bool ret = ZalneTiaCSharpWrapperPINVOKE.LidarManager_addLidarFromType(swigCPtr, (int)a_type);
    return ret;
  }

  public uint getLidarCount() {
    uint ret = ZalneTiaCSharpWrapperPINVOKE.LidarManager_getLidarCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null past the end. The wrapper does not own the native LiDAR.
  /// </summary>
  public Lidar getLidarByIndex(uint a_index) {
    // Each call makes a new non-owning Lidar, so two calls for the same index give distinct
    // wrappers. With a count of 3, indices 0 to 2 give LiDARs and 3 gives null.
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.LidarManager_getLidarByIndex(swigCPtr, a_index);
    Lidar ret = (cPtr == IntPtr.Zero) ? null : new Lidar(cPtr, false);
    return ret;
  }

}

}
