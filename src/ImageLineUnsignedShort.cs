/*
 * Exposes a native image line as properties that read and write the native fields on every access,
 * keeping no managed copy. The nested stat_t and stage_t wrap further native structs the same way.
 * The object-valued getters return a fresh non-owning wrapper around the pointer the native side
 * hands back, so disposing such a result frees nothing. The public parameterless constructors
 * create native objects that their wrapper owns and deletes in Dispose or the finalizer.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One image line from a camera: spatial_size x spectral_size pixels in buffer, with its
/// saturation flags, timestamps and statistics.
/// </summary>
public class ImageLineUnsignedShort : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for lines made with the public constructor. It is false for the lines ImageCallback
  /// passes to handle, so disposing those leaves the native line alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImageLineUnsignedShort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageLineUnsignedShort obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageLineUnsignedShort() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The owner flag is cleared before the delete and the handle is zeroed afterwards, so a
    // repeated Dispose finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ZalneTiaCSharpWrapperPINVOKE.delete_ImageLineUnsignedShort(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Frame counters of the line.
  /// </summary>
  public class stat_t : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Used by the stat getter with ownership false; only the public constructor below creates a
    /// stat_t that deletes its native struct.
    /// </summary>
    internal stat_t(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(stat_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~stat_t() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Same guard as the outer Dispose: the delete runs at most once, and only when this
        // wrapper owns the struct.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            ZalneTiaCSharpWrapperPINVOKE.delete_ImageLineUnsignedShort_stat_t(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each read calls the native getter again and nothing is cached, so the value always reflects
    /// the native struct at the time of the call.
    /// </summary>
    public ulong frame_number {
      set {
        ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_frame_number_set(swigCPtr, value);
      } 
      get {
        ulong ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_frame_number_get(swigCPtr);
        return ret;
      } 
    }

    public ulong read_lost_frames {
      set {
        ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_read_lost_frames_set(swigCPtr, value);
      } 
      get {
        ulong ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_read_lost_frames_get(swigCPtr);
        return ret;
      } 
    }

    public uint behind_frames {
      set {
        ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_behind_frames_set(swigCPtr, value);
      } 
      get {
        uint ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_behind_frames_get(swigCPtr);
        return ret;
      } 
    }

    public uint processing_time_spent_us {
      set {
        ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_processing_time_spent_us_set(swigCPtr, value);
      } 
      get {
        uint ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_t_processing_time_spent_us_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a standalone owned stat_t. Assigning it to a line's stat passes only its native
    /// pointer to the setter, and the wrapper still owns and later deletes it.
    /// </summary>
    public stat_t() : this(ZalneTiaCSharpWrapperPINVOKE.new_ImageLineUnsignedShort_stat_t(), true) {
    }

  }

  /// <summary>
  /// The stage's state when the line was taken.
  /// </summary>
  public class stage_t : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Reached from the stage getter with ownership false, so such wrappers never delete the
    /// struct.
    /// </summary>
    internal stage_t(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(stage_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~stage_t() {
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
            ZalneTiaCSharpWrapperPINVOKE.delete_ImageLineUnsignedShort_stage_t(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Like the other stage_t flags, this reads and writes the native bool directly on each access.
    /// </summary>
    public bool valid {
      set {
        ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_t_valid_set(swigCPtr, value);
      } 
      get {
        bool ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_t_valid_get(swigCPtr);
        return ret;
      } 
    }

    public bool moving {
      set {
        ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_t_moving_set(swigCPtr, value);
      } 
      get {
        bool ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_t_moving_get(swigCPtr);
        return ret;
      } 
    }

    public bool target_speed_reached {
      set {
        ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_t_target_speed_reached_set(swigCPtr, value);
      } 
      get {
        bool ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_t_target_speed_reached_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native stage_t owned by this wrapper, for example to assign to a line's stage.
    /// </summary>
    public stage_t() : this(ZalneTiaCSharpWrapperPINVOKE.new_ImageLineUnsignedShort_stage_t(), true) {
    }

  }

  /// <summary>
  /// The line's pixel data as an unsigned-short buffer; see the sizing note on spectral_size.
  /// </summary>
  public ConstBufferUnsignedShort buffer {
    set {
      // Passes the wrapped pointer of value, or a zero pointer when value is null.
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_buffer_set(swigCPtr, ConstBufferUnsignedShort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_buffer_get(swigCPtr);
      // A zero pointer yields null. Otherwise each read makes a new non-owning wrapper, so two
      // reads give distinct objects over the same pointer.
      ConstBufferUnsignedShort ret = (cPtr == IntPtr.Zero) ? null : new ConstBufferUnsignedShort(cPtr, false);
      return ret;
    } 
  }

  public ConstBufferUnsignedChar saturated {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_saturated_set(swigCPtr, ConstBufferUnsignedChar.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_saturated_get(swigCPtr);
      // Built like buffer: null for a zero pointer, else a fresh non-owning unsigned-char buffer
      // wrapper on every read.
      ConstBufferUnsignedChar ret = (cPtr == IntPtr.Zero) ? null : new ConstBufferUnsignedChar(cPtr, false);
      return ret;
    } 
  }

  public ConstBufferUnsignedShort max_saturation {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_max_saturation_set(swigCPtr, ConstBufferUnsignedShort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_max_saturation_get(swigCPtr);
      // Same pattern with an unsigned-short buffer. Disposing the returned wrapper frees nothing
      // because it was made with ownership false.
      ConstBufferUnsignedShort ret = (cPtr == IntPtr.Zero) ? null : new ConstBufferUnsignedShort(cPtr, false);
      return ret;
    } 
  }

  public ImageLineUnsignedShort.stat_t stat {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_set(swigCPtr, ImageLineUnsignedShort.stat_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stat_get(swigCPtr);
      // Writes through the returned stat_t, such as setting frame_number, go to the native struct
      // behind the returned pointer rather than to a managed copy.
      ImageLineUnsignedShort.stat_t ret = (cPtr == IntPtr.Zero) ? null : new ImageLineUnsignedShort.stat_t(cPtr, false);
      return ret;
    } 
  }

  public ImageLineUnsignedShort.stage_t stage {
    set {
      // A null value passes a zero pointer to the native setter.
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_set(swigCPtr, ImageLineUnsignedShort.stage_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_stage_get(swigCPtr);
      // As with stat, a zero pointer gives null and otherwise a new non-owning stage_t is returned
      // on each read.
      ImageLineUnsignedShort.stage_t ret = (cPtr == IntPtr.Zero) ? null : new ImageLineUnsignedShort.stage_t(cPtr, false);
      return ret;
    } 
  }

  public ulong timestamp_ns {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_timestamp_ns_set(swigCPtr, value);
    } 
    get {
      // Returned as the raw native ulong with no unit conversion; timestamp_host_ns below is
      // handled the same way.
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_timestamp_ns_get(swigCPtr);
      return ret;
    } 
  }

  public ulong timestamp_host_ns {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_timestamp_host_ns_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_timestamp_host_ns_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Per the class summary the buffer holds spatial_size x spectral_size pixels. For example,
  /// spatial 640 and spectral 200 give 640 * 200 = 128000 values.
  /// </summary>
  public uint spectral_size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_spectral_size_set(swigCPtr, value);
    } 
    get {
      uint ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_spectral_size_get(swigCPtr);
      return ret;
    } 
  }

  public uint spatial_size {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_spatial_size_set(swigCPtr, value);
    } 
    get {
      uint ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_spatial_size_get(swigCPtr);
      return ret;
    } 
  }

  public ulong missed_triggers {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_missed_triggers_set(swigCPtr, value);
    } 
    get {
      ulong ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_missed_triggers_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A raw native flag read and written directly, like the other scalar fields.
  /// </summary>
  public bool aborted_write {
    set {
      ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_aborted_write_set(swigCPtr, value);
    } 
    get {
      bool ret = ZalneTiaCSharpWrapperPINVOKE.ImageLineUnsignedShort_aborted_write_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native line owned by this wrapper, which Dispose or the finalizer deletes.
  /// </summary>
  public ImageLineUnsignedShort() : this(ZalneTiaCSharpWrapperPINVOKE.new_ImageLineUnsignedShort(), true) {
  }

}

}
