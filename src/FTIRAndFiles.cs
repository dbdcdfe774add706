/*
 * Exposes a native FTIR camera, its manager, and FTIR and generic file readers, a header and a
 * writer as C# classes. Each class holds a HandleRef to a native object and forwards every call
 * through ZalneTiaCSharpWrapperPINVOKE. A flag beside each handle records whether the wrapper must
 * release its native object. Wrappers made by the public constructors set it. Cameras returned by
 * FTIRCameraManager.getCameraByIndex do not, so disposing them only clears their handle. The
 * wrapper code itself imposes no call order: each method forwards its arguments and returns the
 * native bool, count, string or ReturnCode.
 */
namespace zalnetia {
    /// <summary>
    /// Has no public constructor, so instances come from internal code such as
    /// FTIRCameraManager.getCameraByIndex. That method passes false for ownership, so Dispose on
    /// such a camera never reaches delete_FTIRCamera.
    /// </summary>
    public class FTIRCamera : System.IDisposable {
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, so the wrapper can't be collected
        /// while a native call that uses the pointer is still running. After Dispose it holds a
        /// zero pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper is responsible for deleting the native object. Dispose
        /// clears it before the delete call, so a second Dispose can't delete the object twice.
        /// </summary>
        protected bool swigCMemOwn;

        internal FTIRCamera(nint cPtr, bool cMemoryOwn) {
            // Ownership is set before the handle, and both come straight from the caller; nothing
            // here checks cPtr for zero.
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Converts a wrapper that may be null into a handle for passing as a native argument. Null
        /// becomes a zero pointer instead of throwing here, so lessThan(null) sends a zero pointer
        /// to the native comparison.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(FTIRCamera obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only for wrappers that were never disposed, because Dispose() suppresses
        /// finalization. It takes the same path as an explicit Dispose.
        /// </summary>
        ~FTIRCamera() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Behaves the same whether disposing is true or false. The lock serializes an explicit
        /// Dispose against the finalizer or another thread, and the zero check turns every call
        /// after the first into a no-op. Once the handle is zero, later method calls pass a zero
        /// pointer to native code.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ZalneTiaCSharpWrapperPINVOKE.delete_FTIRCamera(swigCPtr);
                    }
                    // Reset even when the native object isn't owned, so a borrowed camera wrapper
                    // also stops referring to the native camera after Dispose.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Unlike the other methods of this class, this one and equals check the pending-exception
        /// slot after the native call. If the native side recorded an exception, it is retrieved
        /// and thrown, and the bool result is dropped.
        /// </summary>
        public bool lessThan(FTIRCamera a_rhs) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_lessThan(swigCPtr, FTIRCamera.getCPtr(a_rhs));
            if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Two wrappers around the same native pointer are different C# objects, so == between them
        /// is false. This method asks the native side instead.
        /// </summary>
        public bool equals(FTIRCamera a_rhs) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_equals(swigCPtr, FTIRCamera.getCPtr(a_rhs));
            if (ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Pending) throw ZalneTiaCSharpWrapperPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The native int is cast straight to ReturnCode with no exception check, so failure shows
        /// up only in the returned code. The other start and stop methods work the same way.
        /// </summary>
        public ReturnCode startCalibration() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_startCalibration(swigCPtr);
        }

        public ReturnCode stopCalibration() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_stopCalibration(swigCPtr);
        }

        public ReturnCode startMeasurement() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_startMeasurement(swigCPtr);
        }

        public ReturnCode stopMeasurement() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_stopMeasurement(swigCPtr);
        }

        public ReturnCode startRecording() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_startRecording(swigCPtr);
        }

        public ReturnCode stopRecording() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_stopRecording(swigCPtr);
        }

        /// <summary>
        /// The double is forwarded unchanged; this wrapper checks no range.
        /// </summary>
        public ReturnCode setIntegrationTime(double a_integrationTimeUs) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_setIntegrationTime(swigCPtr, a_integrationTimeUs);
        }

        /// <summary>
        /// The ref argument is marshalled in and out, so the caller's variable is overwritten by
        /// the native call. Read it together with the returned ReturnCode. The other ref getters in
        /// this class follow the same pattern.
        /// </summary>
        public ReturnCode getIntegrationTime(ref double a_integrationTimeUs) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getIntegrationTime(swigCPtr, ref a_integrationTimeUs);
        }

        public ReturnCode setSpectralResolution(double a_cm) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_setSpectralResolution(swigCPtr, a_cm);
        }

        public ReturnCode getSpectralResolution(ref double a_cm) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getSpectralResolution(swigCPtr, ref a_cm);
        }

        public ReturnCode getTemperature(ref double a_temperature) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getTemperature(swigCPtr, ref a_temperature);
        }

        public ReturnCode startPreview() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_startPreview(swigCPtr);
        }

        public ReturnCode stopPreview() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_stopPreview(swigCPtr);
        }

        /// <summary>
        /// The buffer is built with false in the argument position where this file's constructors
        /// take the ownership flag, whereas the reader methods pass true there.
        /// </summary>
        public ConstBufferUnsignedChar getPreview() {
            return new ConstBufferUnsignedChar(ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getPreview(swigCPtr), false);
        }

        public ReturnCode setDistanceSetpoint(double a_cm) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_setDistanceSetpoint(swigCPtr, a_cm);
        }

        public ReturnCode getDistanceSetpoint(ref double a_cm) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getDistanceSetpoint(swigCPtr, ref a_cm);
        }

        /// <summary>
        /// The bool is forwarded as is; getKeepDistanceSetpoint reads the value back through its
        /// ref argument.
        /// </summary>
        public ReturnCode setKeepDistanceSetpoint(bool a_keepDistanceSetpoint) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_setKeepDistanceSetpoint(swigCPtr, a_keepDistanceSetpoint);
        }

        public ReturnCode getKeepDistanceSetpoint(ref bool a_keepDistanceSetpoint) {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getKeepDistanceSetpoint(swigCPtr, ref a_keepDistanceSetpoint);
        }

        /// <summary>
        /// The native int is cast to State with no range check, so a value outside the enum's named
        /// members still comes back as a State.
        /// </summary>
        public State getState() {
            return (State)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getState(swigCPtr);
        }

        public string getId() {
            return ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getId(swigCPtr);
        }

        public ReturnCode clearDatacubes() {
            return (ReturnCode)ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_clearDatacubes(swigCPtr);
        }

        /// <summary>
        /// Together with getDatacube this allows enumeration by index: with a count of 3, indices
        /// 0, 1 and 2. The index is passed on unchecked.
        /// </summary>
        public uint getDatacubeCount() {
            return ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getDatacubeCount(swigCPtr);
        }

        public string getDatacube(uint a_index) {
            return ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getDatacube(swigCPtr, a_index);
        }

        /// <summary>
        /// Returns an opaque vector wrapper. To get individual entries as managed strings, use
        /// getDatacubeCount and getDatacube instead.
        /// </summary>
        public SWIGTYPE_p_std__vectorT_std__string_t getDatacubes() {
            // Each call makes a new native copy of the list. The opaque wrapper has no Dispose, so
            // nothing frees it.
            return new SWIGTYPE_p_std__vectorT_std__string_t(ZalneTiaCSharpWrapperPINVOKE.FTIRCamera_getDatacubes(swigCPtr), true);
        }
    }

    /// <summary>
    /// Uses the same handle, ownership and Dispose pattern as FTIRCamera. Both public constructors
    /// pass true, so disposing a manager built here calls delete_FTIRCameraManager.
    /// </summary>
    public class FTIRCameraManager : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal FTIRCameraManager(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(FTIRCameraManager obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~FTIRCameraManager() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ZalneTiaCSharpWrapperPINVOKE.delete_FTIRCameraManager(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Passes the path string to the native constructor and takes ownership of the pointer it
        /// returns.
        /// </summary>
        public FTIRCameraManager(string a_path) : this(ZalneTiaCSharpWrapperPINVOKE.new_FTIRCameraManager__SWIG_0(a_path), true) {
        }

        /// <summary>
        /// Native construction without a path, also owned by this wrapper.
        /// </summary>
        public FTIRCameraManager() : this(ZalneTiaCSharpWrapperPINVOKE.new_FTIRCameraManager__SWIG_1(), true) {
        }

        /// <summary>
        /// Returns the native bool directly. Unlike FTIRCamera.lessThan, there is no
        /// pending-exception check here or in the other manager methods.
        /// </summary>
        public bool readCameraConfigFile(string a_path) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FTIRCameraManager_readCameraConfigFile(swigCPtr, a_path);
            return ret;
        }

        public bool detectCameras() {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FTIRCameraManager_detectCameras(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Use with getCameraByIndex to enumerate: valid indices run from zero to one less than
        /// this count, as far as the native side enforces it.
        /// </summary>
        public uint getCameraCount() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FTIRCameraManager_getCameraCount(swigCPtr);
            return ret;
        }

        /// <summary>
        /// A zero native pointer becomes null, so callers must check the result for null. Otherwise
        /// each call builds a new non-owning FTIRCamera, so calling twice with the same index gives
        /// two distinct C# objects over one native pointer.
        /// </summary>
        public FTIRCamera getCameraByIndex(uint a_index) {
            nint cPtr = ZalneTiaCSharpWrapperPINVOKE.FTIRCameraManager_getCameraByIndex(swigCPtr, a_index);
            return (cPtr == System.IntPtr.Zero) ? null : new FTIRCamera(cPtr, false);
        }
    }

    /// <summary>
    /// Same handle and Dispose pattern as FTIRCamera; the public constructor owns its native
    /// reader. It exposes a file's image count, sizes, datacube id, calibration matrix and images
    /// by index.
    /// </summary>
    public class FTIRReader : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal FTIRReader(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(FTIRReader obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~FTIRReader() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ZalneTiaCSharpWrapperPINVOKE.delete_FTIRReader(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public FTIRReader() : this(ZalneTiaCSharpWrapperPINVOKE.new_FTIRReader(), true) {
        }

        /// <summary>
        /// Returns the native success flag. The other query methods call native code whether or not
        /// open succeeded.
        /// </summary>
        public bool open(string a_fileName) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FTIRReader_open(swigCPtr, a_fileName);
            return ret;
        }

        public bool close() {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FTIRReader_close(swigCPtr);
            return ret;
        }

        public uint getImageCount() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FTIRReader_getImageCount(swigCPtr);
            return ret;
        }

        public uint getSpatialSize() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FTIRReader_getSpatialSize(swigCPtr);
            return ret;
        }

        public uint getSpectralSize() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FTIRReader_getSpectralSize(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returned as a signed 64-bit value, unlike the unsigned 32-bit sizes beside it.
        /// </summary>
        public long getDatacubeId() {
            long ret = ZalneTiaCSharpWrapperPINVOKE.FTIRReader_getDatacubeId(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Wrapped with true as the ownership argument, so each call yields a new buffer object
        /// built around the returned pointer.
        /// </summary>
        public ConstBufferDouble getSpectralCalibrationMatrix() {
            return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.FTIRReader_getSpectralCalibrationMatrix(swigCPtr), true);
        }

        /// <summary>
        /// The index is passed unchecked; getImageCount gives the count to stay under. Each call
        /// creates a new buffer wrapper with ownership true.
        /// </summary>
        public ConstBufferFloat getImage(uint a_index) {
            return new ConstBufferFloat(ZalneTiaCSharpWrapperPINVOKE.FTIRReader_getImage(swigCPtr, a_index), true);
        }
    }

    /// <summary>
    /// Each property reads or writes a field of the native object on every access, so nothing is
    /// cached in C#. Reading header twice makes two native calls and yields two managed strings.
    /// </summary>
    public class FileHeader : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal FileHeader(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(FileHeader obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~FileHeader() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ZalneTiaCSharpWrapperPINVOKE.delete_FileHeader(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The setter hands the managed string to the native setter, and the getter returns a new
        /// managed string on each read.
        /// </summary>
        public string header {
            set {
                ZalneTiaCSharpWrapperPINVOKE.FileHeader_header_set(swigCPtr, value);
            } 
            get {
                string ret = ZalneTiaCSharpWrapperPINVOKE.FileHeader_header_get(swigCPtr);
                return ret;
            } 
        }

        public uint version {
            set {
                ZalneTiaCSharpWrapperPINVOKE.FileHeader_version_set(swigCPtr, value);
            } 
            get {
                uint ret = ZalneTiaCSharpWrapperPINVOKE.FileHeader_version_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Every uint property below follows the same get and set forwarding as version.
        /// </summary>
        public uint profile_count {
            set {
                ZalneTiaCSharpWrapperPINVOKE.FileHeader_profile_count_set(swigCPtr, value);
            } 
            get {
                uint ret = ZalneTiaCSharpWrapperPINVOKE.FileHeader_profile_count_get(swigCPtr);
                return ret;
            } 
        }

        public uint points_per_line {
            set {
                ZalneTiaCSharpWrapperPINVOKE.FileHeader_points_per_line_set(swigCPtr, value);
            } 
            get {
                uint ret = ZalneTiaCSharpWrapperPINVOKE.FileHeader_points_per_line_get(swigCPtr);
                return ret;
            } 
        }

        public uint intensities_per_line {
            set {
                ZalneTiaCSharpWrapperPINVOKE.FileHeader_intensities_per_line_set(swigCPtr, value);
            } 
            get {
                uint ret = ZalneTiaCSharpWrapperPINVOKE.FileHeader_intensities_per_line_get(swigCPtr);
                return ret;
            } 
        }

        public uint profile_size {
            set {
                ZalneTiaCSharpWrapperPINVOKE.FileHeader_profile_size_set(swigCPtr, value);
            } 
            get {
                uint ret = ZalneTiaCSharpWrapperPINVOKE.FileHeader_profile_size_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Allocates a native header owned by this wrapper, which Dispose passes to
        /// delete_FileHeader.
        /// </summary>
        public FileHeader() : this(ZalneTiaCSharpWrapperPINVOKE.new_FileHeader(), true) {
        }
    }

    /// <summary>
    /// Same handle and Dispose pattern as FTIRCamera; the public constructor owns the native
    /// reader. After open it serves images, calibration data, temperatures, named properties and
    /// named int or double matrices. Each buffer-returning method wraps the native result with
    /// ownership true.
    /// </summary>
    public class FileReader : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal FileReader(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(FileReader obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~FileReader() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ZalneTiaCSharpWrapperPINVOKE.delete_FileReader(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public FileReader() : this(ZalneTiaCSharpWrapperPINVOKE.new_FileReader(), true) {
        }

        public bool open(string a_fileName) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_open(swigCPtr, a_fileName);
            return ret;
        }

        public bool close() {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_close(swigCPtr);
            return ret;
        }

        public uint getImageCount() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getImageCount(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returns 16-bit unsigned pixels, while getFloatImage returns float pixels for the same
        /// index range from getImageCount.
        /// </summary>
        public ConstBufferUnsignedShort getImage(uint a_index) {
            return new ConstBufferUnsignedShort(ZalneTiaCSharpWrapperPINVOKE.FileReader_getImage(swigCPtr, a_index), true);
        }

        public ConstBufferFloat getFloatImage(uint a_index) {
            return new ConstBufferFloat(ZalneTiaCSharpWrapperPINVOKE.FileReader_getFloatImage(swigCPtr, a_index), true);
        }

        public uint getImageOffsetInBytes() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getImageOffsetInBytes(swigCPtr);
            return ret;
        }

        /// <summary>
        /// A raw header can be written to another file through FileWriter.writeHeader(byte[],
        /// uint), which takes it as a managed array plus a length.
        /// </summary>
        public ConstBufferUnsignedChar getRawBinaryHeader() {
            return new ConstBufferUnsignedChar(ZalneTiaCSharpWrapperPINVOKE.FileReader_getRawBinaryHeader(swigCPtr), true);
        }

        /// <summary>
        /// Reports through a_ok whether the native lookup succeeded. The one-argument overload
        /// below gives no such signal, so a missing key can't be told apart from a present one by
        /// its result.
        /// </summary>
        public string getPropertyValue(string a_key, ref bool a_ok) {
            string ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getPropertyValue__SWIG_0(swigCPtr, a_key, ref a_ok);
            return ret;
        }

        public string getPropertyValue(string a_key) {
            string ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getPropertyValue__SWIG_1(swigCPtr, a_key);
            return ret;
        }

        /// <summary>
        /// The enum is converted to its underlying int for the native call.
        /// getCalibrationMatrixAvailable takes the same value, so the two can be paired.
        /// </summary>
        public ConstBufferDouble getCalibrationMatrix(calib_matrix_e a_matrix) {
            return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.FileReader_getCalibrationMatrix(swigCPtr, (int)a_matrix), true);
        }

        public bool getCalibrationMatrixAvailable(calib_matrix_e a_matrix) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getCalibrationMatrixAvailable(swigCPtr, (int)a_matrix);
            return ret;
        }

        /// <summary>
        /// Start and end backgrounds are fetched separately; each call returns a new owning double
        /// buffer.
        /// </summary>
        public ConstBufferDouble getBackgroundAtStart() {
            return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.FileReader_getBackgroundAtStart(swigCPtr), true);
        }

        public ConstBufferDouble getBackgroundAtEnd() {
            return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.FileReader_getBackgroundAtEnd(swigCPtr), true);
        }

        /// <summary>
        /// Returns ints rather than doubles, unlike the background and calibration buffers.
        /// </summary>
        public ConstBufferInt getBadPixels() {
            return new ConstBufferInt(ZalneTiaCSharpWrapperPINVOKE.FileReader_getBadPixels(swigCPtr), true);
        }

        public uint getSpatialSize() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getSpatialSize(swigCPtr);
            return ret;
        }

        public uint getSpectralSize() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getSpectralSize(swigCPtr);
            return ret;
        }

        /// <summary>
        /// The resampled sizes are queried separately from getSpatialSize and getSpectralSize, so
        /// the two pairs may differ.
        /// </summary>
        public uint getResampledSpatialSize() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getResampledSpatialSize(swigCPtr);
            return ret;
        }

        public uint getResampledSpectralSize() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getResampledSpectralSize(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Returned as uint, whereas FTIRCamera reports integration time as a double.
        /// </summary>
        public uint getIntegrationTime() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getIntegrationTime(swigCPtr);
            return ret;
        }

        public uint getFramePeriod() {
            uint ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getFramePeriod(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Wrapped with true as the ownership argument, like the buffers.
        /// </summary>
        public calibration_parameters_t getCalibrationParameters() {
            return new calibration_parameters_t(ZalneTiaCSharpWrapperPINVOKE.FileReader_getCalibrationParameters(swigCPtr), true);
        }

        public double getCalibrationTemperature() {
            double ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getCalibrationTemperature(swigCPtr);
            return ret;
        }

        public double getTemperatureAtStart() {
            double ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getTemperatureAtStart(swigCPtr);
            return ret;
        }

        public double getTemperatureAtEnd() {
            double ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getTemperatureAtEnd(swigCPtr);
            return ret;
        }

        /// <summary>
        /// a_valid is written by the native call and tells whether the returned float is
        /// meaningful. The overload without it returns only the float.
        /// </summary>
        public float getDataIgnoreValue(ref bool a_valid) {
            float ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getDataIgnoreValue__SWIG_0(swigCPtr, ref a_valid);
            return ret;
        }

        public float getDataIgnoreValue() {
            float ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getDataIgnoreValue__SWIG_1(swigCPtr);
            return ret;
        }

        /// <summary>
        /// Property keys are enumerated by a ulong index from zero to one less than this count;
        /// getPropertyKeyNameByIndex gives each name for getPropertyValue.
        /// </summary>
        public ulong getPropertyKeyCount() {
            ulong ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getPropertyKeyCount(swigCPtr);
            return ret;
        }

        public string getPropertyKeyNameByIndex(ulong a_index) {
            string ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getPropertyKeyNameByIndex(swigCPtr, a_index);
            return ret;
        }

        /// <summary>
        /// Double matrices are listed the same way: a name from index 0 up to the count minus 1
        /// feeds getDoubleMatrix.
        /// </summary>
        public ulong getDoubleMatrixCount() {
            ulong ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getDoubleMatrixCount(swigCPtr);
            return ret;
        }

        public string getDoubleMatrixKeyNameByIndex(ulong a_index) {
            string ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getDoubleMatrixKeyNameByIndex(swigCPtr, a_index);
            return ret;
        }

        /// <summary>
        /// Int matrices are enumerated in the same way and pair with getIntMatrix.
        /// </summary>
        public ulong getIntMatrixCount() {
            ulong ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getIntMatrixCount(swigCPtr);
            return ret;
        }

        public string getIntMatrixKeyNameByIndex(ulong a_index) {
            string ret = ZalneTiaCSharpWrapperPINVOKE.FileReader_getIntMatrixKeyNameByIndex(swigCPtr, a_index);
            return ret;
        }

        /// <summary>
        /// a_ok receives the native success flag; the buffer wrapper is created whether or not the
        /// key was found.
        /// </summary>
        public ConstBufferInt getIntMatrix(string a_key, ref bool a_ok) {
            return new ConstBufferInt(ZalneTiaCSharpWrapperPINVOKE.FileReader_getIntMatrix__SWIG_0(swigCPtr, a_key, ref a_ok), true);
        }

        public ConstBufferInt getIntMatrix(string a_key) {
            return new ConstBufferInt(ZalneTiaCSharpWrapperPINVOKE.FileReader_getIntMatrix__SWIG_1(swigCPtr, a_key), true);
        }

        /// <summary>
        /// Same contract as getIntMatrix, but with double elements. The one-argument overload below
        /// reports no success flag.
        /// </summary>
        public ConstBufferDouble getDoubleMatrix(string a_key, ref bool a_ok) {
            return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.FileReader_getDoubleMatrix__SWIG_0(swigCPtr, a_key, ref a_ok), true);
        }

        public ConstBufferDouble getDoubleMatrix(string a_key) {
            return new ConstBufferDouble(ZalneTiaCSharpWrapperPINVOKE.FileReader_getDoubleMatrix__SWIG_1(swigCPtr, a_key), true);
        }
    }

    /// <summary>
    /// Same handle and Dispose pattern as FTIRCamera; both public constructors own the native
    /// writer. The methods forward file opening, header sources, images, matrices, temperatures,
    /// acquisition date and times, and closing. Each returns the native bool without an exception
    /// check.
    /// </summary>
    public class FileWriter : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal FileWriter(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(FileWriter obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~FileWriter() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ZalneTiaCSharpWrapperPINVOKE.delete_FileWriter(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// a_overwrite is passed to native construction; the parameterless overload below leaves
        /// that choice to the native default.
        /// </summary>
        public FileWriter(bool a_overwrite) : this(ZalneTiaCSharpWrapperPINVOKE.new_FileWriter__SWIG_0(a_overwrite), true) {
        }

        public FileWriter() : this(ZalneTiaCSharpWrapperPINVOKE.new_FileWriter__SWIG_1(), true) {
        }

        /// <summary>
        /// a_includeSaturation is forwarded with the file name; the one-argument overload omits it.
        /// </summary>
        public bool open(string a_fileName, bool a_includeSaturation) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_open__SWIG_0(swigCPtr, a_fileName, a_includeSaturation);
            return ret;
        }

        public bool open(string a_fileName) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_open__SWIG_1(swigCPtr, a_fileName);
            return ret;
        }

        /// <summary>
        /// A header can come from a Camera, from an open FileReader (so an existing file's header
        /// can be carried over), or from raw bytes. Each source has a form with and without
        /// a_reCorrected.
        /// </summary>
        public bool writeHeader(Camera a_camera, string a_comment, bool a_reCorrected) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeHeader__SWIG_0(swigCPtr, Camera.getCPtr(a_camera), a_comment, a_reCorrected);
            return ret;
        }

        public bool writeHeader(Camera a_camera, string a_comment) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeHeader__SWIG_1(swigCPtr, Camera.getCPtr(a_camera), a_comment);
            return ret;
        }

        public bool writeHeader(FileReader a_reader, string a_comment, bool a_reCorrected) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeHeader__SWIG_2(swigCPtr, FileReader.getCPtr(a_reader), a_comment, a_reCorrected);
            return ret;
        }

        public bool writeHeader(FileReader a_reader, string a_comment) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeHeader__SWIG_3(swigCPtr, FileReader.getCPtr(a_reader), a_comment);
            return ret;
        }

        /// <summary>
        /// The buffer is passed as a reference to a single byte together with a separate length,
        /// rather than as an array.
        /// </summary>
        public bool writeSaturated(ref byte a_buffer, uint a_size) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeSaturated(swigCPtr, ref a_buffer, a_size);
            return ret;
        }

        /// <summary>
        /// Same shape as writeSaturated: a named matrix is given as a reference to a double plus an
        /// element count.
        /// </summary>
        public bool replaceMatrix(string a_name, ref double a_array, uint a_size) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_replaceMatrix(swigCPtr, a_name, ref a_array, a_size);
            return ret;
        }

        /// <summary>
        /// The double is forwarded unchanged; writeEndTemperature is its counterpart for the end of
        /// acquisition.
        /// </summary>
        public bool writeStartTemperature(double a_temperatureCelcius) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeStartTemperature(swigCPtr, a_temperatureCelcius);
            return ret;
        }

        public bool writeEndTemperature(double a_temperatureCelcius) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeEndTemperature(swigCPtr, a_temperatureCelcius);
            return ret;
        }

        /// <summary>
        /// The date parts are forwarded as separate ushort values without any range check in this
        /// wrapper.
        /// </summary>
        public bool setAcquisitionDate(ushort a_year, ushort a_month, ushort a_day) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_setAcquisitionDate(swigCPtr, a_year, a_month, a_day);
            return ret;
        }

        /// <summary>
        /// Start and stop times use the same three-part ushort form as the date.
        /// </summary>
        public bool setAcquisitionStartTime(ushort a_hours, ushort a_minutes, ushort a_seconds) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_setAcquisitionStartTime(swigCPtr, a_hours, a_minutes, a_seconds);
            return ret;
        }

        public bool setAcquisitionStopTime(ushort a_hours, ushort a_minutes, ushort a_seconds) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_setAcquisitionStopTime(swigCPtr, a_hours, a_minutes, a_seconds);
            return ret;
        }

        public bool close() {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_close(swigCPtr);
            return ret;
        }

        /// <summary>
        /// a_size is passed as given rather than taken from a_imageBuffer.Length, so the caller
        /// supplies the element count.
        /// </summary>
        public bool writeImage(ushort[] a_imageBuffer, uint a_size) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeImage(swigCPtr, a_imageBuffer, a_size);
            return ret;
        }

        /// <summary>
        /// Float counterpart of writeImage, with the same separate size argument.
        /// </summary>
        public bool writeFloatImage(float[] a_imageBuffer, uint a_size) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeFloatImage(swigCPtr, a_imageBuffer, a_size);
            return ret;
        }

        /// <summary>
        /// Writes a header from raw bytes; it pairs with FileReader.getRawBinaryHeader once that
        /// buffer's bytes are copied into an array.
        /// </summary>
        public bool writeHeader(byte[] a_rawHeader, uint a_size) {
            bool ret = ZalneTiaCSharpWrapperPINVOKE.FileWriter_writeHeader__SWIG_4(swigCPtr, a_rawHeader, a_size);
            return ret;
        }
    }
}
