/*
 * Declares the managed entry points into the native ZalneTiaCSharpWrapper library: each static
 * extern method here binds through DllImport to the export named in its EntryPoint, and none has a
 * managed body. Native objects never cross as managed data. They leave as IntPtr results from the
 * new_ and accessor exports and come back as HandleRef arguments, which pair the raw address with
 * a managed owner that the runtime keeps reachable until the call returns. Struct fields are read
 * and written one native call at a time through _get/_set pairs, and vectors and buffers offer
 * element operations and bulk copies into caller arrays. The device, file and manager exports hand
 * their int, bool, string and ref/out results back unchanged, so callers must check each one.
 */
using System;
using System.Runtime.InteropServices;

namespace zalnetia {
internal partial class ZalneTiaCSharpWrapperPINVOKE {

  /// <summary>
  /// Shared slot for the exception helper, one per process because it is static. The declaration
  /// has no initializer, so it holds null until code in this partial class assigns it. Being
  /// protected, it is also reachable from classes derived from this one.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper;
  /// <summary>
  /// Shared slot for the string helper, with the same static, protected and uninitialized rules as
  /// the exception helper above. Both fields are class-wide, so one assignment serves every caller
  /// of these exports.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper;

    /// <summary>
    /// The bad_pixel_t accessors each cross into native code with the struct's handle. The struct
    /// itself stays in native memory, so a set followed by a get round-trips through the library
    /// and never through a managed copy. x is a 16-bit signed short, so only -32768 to 32767 can be
    /// passed; (short)40000 would arrive as -25536 rather than failing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_x_set")]
    public static extern void bad_pixel_t_x_set(HandleRef jarg1, short jarg2);

    /// <summary>
    /// Reads x from native memory on every call. Nothing is cached on the managed side, so two
    /// reads can differ if native code changes the struct between them.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_x_get")]
    public static extern short bad_pixel_t_x_get(HandleRef jarg1);

    /// <summary>
    /// y has the same 16-bit signed range as x. A caller holding an int coordinate must narrow it
    /// first, and anything outside -32768..32767 wraps instead of raising an error at this
    /// boundary.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_y_set")]
    public static extern void bad_pixel_t_y_set(HandleRef jarg1, short jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_y_get")]
    public static extern short bad_pixel_t_y_get(HandleRef jarg1);

    /// <summary>
    /// x_left, x_right, y_up and y_down use the same short type as x and y, each through its own
    /// export. These declarations check no relation between them, so nothing here stops x_left from
    /// being set above x_right.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_x_left_set")]
    public static extern void bad_pixel_t_x_left_set(HandleRef jarg1, short jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_x_left_get")]
    public static extern short bad_pixel_t_x_left_get(HandleRef jarg1);

    /// <summary>
    /// Same 16-bit signed setter as x_left, under a separate export name; swapping the two names
    /// compiles cleanly because their signatures are identical.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_x_right_set")]
    public static extern void bad_pixel_t_x_right_set(HandleRef jarg1, short jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_x_right_get")]
    public static extern short bad_pixel_t_x_right_get(HandleRef jarg1);

    /// <summary>
    /// y_up and y_down follow the same pattern. HandleRef carries no type, so passing a handle to
    /// some other struct here would also compile; only the wrapper classes keep the handle types
    /// apart.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_y_up_set")]
    public static extern void bad_pixel_t_y_up_set(HandleRef jarg1, short jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_y_up_get")]
    public static extern short bad_pixel_t_y_up_get(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_y_down_set")]
    public static extern void bad_pixel_t_y_down_set(HandleRef jarg1, short jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_bad_pixel_t_y_down_get")]
    public static extern short bad_pixel_t_y_down_get(HandleRef jarg1);

    /// <summary>
    /// Takes no arguments and returns the raw address of a native bad_pixel_t as an IntPtr. An
    /// IntPtr has no owner, so nothing on the managed side releases that memory by itself; the
    /// matching release export in this class is delete_bad_pixel_t, which takes the address back
    /// wrapped in a HandleRef.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_bad_pixel_t")]
    public static extern IntPtr new_bad_pixel_t();

    /// <summary>
    /// Nothing at this level records which handles were already released. Calling this twice with
    /// the same address, or using the handle after this call, would hand native code a stale
    /// pointer, so the wrapper must call it at most once per object.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_bad_pixel_t")]
    public static extern void delete_bad_pixel_t(HandleRef jarg1);

    /// <summary>
    /// calibration_parameters_t holds doubles for pixelsize_x, pixelsize_y, aperture_size and SF, a
    /// uint for dw, and ushorts for max_pixel_value and bitshift. Doubles cross unchanged as 8-byte
    /// IEEE values, so no precision is lost in either direction.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_pixelsize_x_set")]
    public static extern void calibration_parameters_t_pixelsize_x_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_pixelsize_x_get")]
    public static extern double calibration_parameters_t_pixelsize_x_get(HandleRef jarg1);

    /// <summary>
    /// Same double setter as pixelsize_x under its own export; the two pixel sizes are independent
    /// fields and nothing here keeps them equal.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_pixelsize_y_set")]
    public static extern void calibration_parameters_t_pixelsize_y_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_pixelsize_y_get")]
    public static extern double calibration_parameters_t_pixelsize_y_get(HandleRef jarg1);

    /// <summary>
    /// aperture_size is another independent double with no range check at this boundary, so zero or
    /// negative values pass through as given.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_aperture_size_set")]
    public static extern void calibration_parameters_t_aperture_size_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_aperture_size_get")]
    public static extern double calibration_parameters_t_aperture_size_get(HandleRef jarg1);

    /// <summary>
    /// SF is exported under exactly that name and is stored as a double like the pixel sizes.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_SF_set")]
    public static extern void calibration_parameters_t_SF_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_SF_get")]
    public static extern double calibration_parameters_t_SF_get(HandleRef jarg1);

    /// <summary>
    /// dw crosses as a 32-bit unsigned value, 0 to 4294967295. A negative int cast to uint, such as
    /// (uint)(-1), arrives as 4294967295.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_dw_set")]
    public static extern void calibration_parameters_t_dw_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_dw_get")]
    public static extern uint calibration_parameters_t_dw_get(HandleRef jarg1);

    /// <summary>
    /// max_pixel_value is 16-bit unsigned, so it cannot exceed 65535. A 12-bit maximum such as 4095
    /// fits easily, but any value above 65535 would have to be narrowed before this call and would
    /// wrap.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_max_pixel_value_set")]
    public static extern void calibration_parameters_t_max_pixel_value_set(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_max_pixel_value_get")]
    public static extern ushort calibration_parameters_t_max_pixel_value_get(HandleRef jarg1);

    /// <summary>
    /// bitshift is also a ushort and is stored as given. These declarations do not compare it with
    /// max_pixel_value or any bit width.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_bitshift_set")]
    public static extern void calibration_parameters_t_bitshift_set(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_calibration_parameters_t_bitshift_get")]
    public static extern ushort calibration_parameters_t_bitshift_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native calibration_parameters_t. Its fields start with whatever
    /// the native constructor sets, and the managed side sees them only through the getters above.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_calibration_parameters_t")]
    public static extern IntPtr new_calibration_parameters_t();

    /// <summary>
    /// Releases the native struct behind the handle. Any IntPtr obtained from the same object must
    /// not be used once this has run.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_calibration_parameters_t")]
    public static extern void delete_calibration_parameters_t(HandleRef jarg1);

    /// <summary>
    /// ProfileCoordinate has doubles x, z and intensity plus a bool valid. Each field is a separate
    /// native call, so reading one whole coordinate takes four crossings; code reading thousands of
    /// points this way pays that cost per point.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_x_set")]
    public static extern void ProfileCoordinate_x_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_x_get")]
    public static extern double ProfileCoordinate_x_get(HandleRef jarg1);

    /// <summary>
    /// z is a double set independently of x; the struct has no y member in these exports.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_z_set")]
    public static extern void ProfileCoordinate_z_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_z_get")]
    public static extern double ProfileCoordinate_z_get(HandleRef jarg1);

    /// <summary>
    /// intensity is a double, not an integer count, so fractional values round-trip unchanged.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_intensity_set")]
    public static extern void ProfileCoordinate_intensity_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_intensity_get")]
    public static extern double ProfileCoordinate_intensity_get(HandleRef jarg1);

    /// <summary>
    /// valid crosses with the runtime's default bool marshalling, a 4-byte value; on the way back
    /// any nonzero value reads as true.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_valid_set")]
    public static extern void ProfileCoordinate_valid_set(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileCoordinate_valid_get")]
    public static extern bool ProfileCoordinate_valid_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ProfileCoordinate; the four fields are read back only
    /// through the accessors above.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ProfileCoordinate")]
    public static extern IntPtr new_ProfileCoordinate();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ProfileCoordinate")]
    public static extern void delete_ProfileCoordinate(HandleRef jarg1);

    /// <summary>
    /// ProfileMeta has two 64-bit unsigned timestamps, timestamp_device_us and timestamp_host_us,
    /// stored as separate fields. This layer never relates one to the other, so any offset between
    /// them must be computed by the caller.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_timestamp_device_us_set")]
    public static extern void ProfileMeta_timestamp_device_us_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_timestamp_device_us_get")]
    public static extern ulong ProfileMeta_timestamp_device_us_get(HandleRef jarg1);

    /// <summary>
    /// Same ulong setter as the device timestamp. At 64 bits a count cannot wrap in practice:
    /// 18446744073709551615 microseconds is roughly 584,000 years.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_timestamp_host_us_set")]
    public static extern void ProfileMeta_timestamp_host_us_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_timestamp_host_us_get")]
    public static extern ulong ProfileMeta_timestamp_host_us_get(HandleRef jarg1);

    /// <summary>
    /// frame_index is unsigned 64-bit and cannot go negative; the encoder field that follows is the
    /// only signed member.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_frame_index_set")]
    public static extern void ProfileMeta_frame_index_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_frame_index_get")]
    public static extern ulong ProfileMeta_frame_index_get(HandleRef jarg1);

    /// <summary>
    /// encoder is a signed 64-bit long, so values below zero round-trip intact, for example -1200
    /// stays -1200. Storing it in an unsigned type on the managed side would turn -1 into
    /// 18446744073709551615.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_encoder_set")]
    public static extern void ProfileMeta_encoder_set(HandleRef jarg1, long jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileMeta_encoder_get")]
    public static extern long ProfileMeta_encoder_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ProfileMeta; the managed wrapper gets no field values
    /// until it calls the getters.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ProfileMeta")]
    public static extern IntPtr new_ProfileMeta();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ProfileMeta")]
    public static extern void delete_ProfileMeta(HandleRef jarg1);

    /// <summary>
    /// UniformProfileMeta repeats ProfileMeta's four fields under its own exports and adds x_offset
    /// and x_pitch. The two structs share no exports, and because HandleRef is untyped, passing a
    /// ProfileMeta handle here would compile but reach the wrong native layout.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_timestamp_device_us_set")]
    public static extern void UniformProfileMeta_timestamp_device_us_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_timestamp_device_us_get")]
    public static extern ulong UniformProfileMeta_timestamp_device_us_get(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_timestamp_host_us_set")]
    public static extern void UniformProfileMeta_timestamp_host_us_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_timestamp_host_us_get")]
    public static extern ulong UniformProfileMeta_timestamp_host_us_get(HandleRef jarg1);

    /// <summary>
    /// frame_index of the uniform variant is the same unsigned 64-bit type as in ProfileMeta.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_frame_index_set")]
    public static extern void UniformProfileMeta_frame_index_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_frame_index_get")]
    public static extern ulong UniformProfileMeta_frame_index_get(HandleRef jarg1);

    /// <summary>
    /// encoder is signed 64-bit here too, matching ProfileMeta.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_encoder_set")]
    public static extern void UniformProfileMeta_encoder_set(HandleRef jarg1, long jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_encoder_get")]
    public static extern long UniformProfileMeta_encoder_get(HandleRef jarg1);

    /// <summary>
    /// x_offset is a double with no range check at this boundary; negative offsets pass through.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_x_offset_set")]
    public static extern void UniformProfileMeta_x_offset_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_x_offset_get")]
    public static extern double UniformProfileMeta_x_offset_get(HandleRef jarg1);

    /// <summary>
    /// x_pitch is a double stored as given. Nothing here rejects zero or negative pitch, so any
    /// such check belongs to the caller.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_x_pitch_set")]
    public static extern void UniformProfileMeta_x_pitch_set(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileMeta_x_pitch_get")]
    public static extern double UniformProfileMeta_x_pitch_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native UniformProfileMeta.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UniformProfileMeta")]
    public static extern IntPtr new_UniformProfileMeta();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_UniformProfileMeta")]
    public static extern void delete_UniformProfileMeta(HandleRef jarg1);

    /// <summary>
    /// Nested members take a second HandleRef instead of a value: the info object crosses as a
    /// native address, so it must be a live native object for the whole call. The runtime keeps
    /// both wrapper objects reachable until the call returns.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileLine_info_set")]
    public static extern void ProfileLine_info_set(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns a raw address for the info member rather than a managed value. The IntPtr holds no
    /// reference to the ProfileLine, so nothing here keeps the line alive while the returned
    /// pointer is in use.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileLine_info_get")]
    public static extern IntPtr ProfileLine_info_get(HandleRef jarg1);

    /// <summary>
    /// points is passed as a native handle like info; what the native setter does with the object
    /// behind it is decided on the native side.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileLine_points_set")]
    public static extern void ProfileLine_points_set(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns the points member as a bare address, with the same lifetime rule as the info getter.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileLine_points_get")]
    public static extern IntPtr ProfileLine_points_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ProfileLine with its nested info and points members.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ProfileLine")]
    public static extern IntPtr new_ProfileLine();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ProfileLine")]
    public static extern void delete_ProfileLine(HandleRef jarg1);

    /// <summary>
    /// UniformProfileLine carries meta, z_values and intensity, all exchanged as native handles. A
    /// caller building a line therefore needs native objects for each member before calling these
    /// setters.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileLine_meta_set")]
    public static extern void UniformProfileLine_meta_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileLine_meta_get")]
    public static extern IntPtr UniformProfileLine_meta_get(HandleRef jarg1);

    /// <summary>
    /// z_values goes in as a handle; no element count is passed with it, so the count is carried by
    /// the object behind the handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileLine_z_values_set")]
    public static extern void UniformProfileLine_z_values_set(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns the z_values member as an IntPtr. Reading its elements takes further native calls
    /// through a wrapper around that address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileLine_z_values_get")]
    public static extern IntPtr UniformProfileLine_z_values_get(HandleRef jarg1);

    /// <summary>
    /// intensity is also exchanged by handle, separate from z_values, so the two sequences can
    /// differ in length unless the caller keeps them matched.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileLine_intensity_set")]
    public static extern void UniformProfileLine_intensity_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UniformProfileLine_intensity_get")]
    public static extern IntPtr UniformProfileLine_intensity_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native UniformProfileLine.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UniformProfileLine")]
    public static extern IntPtr new_UniformProfileLine();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_UniformProfileLine")]
    public static extern void delete_UniformProfileLine(HandleRef jarg1);

    /// <summary>
    /// The header string is marshalled as a null-terminated narrow string, because the DllImport
    /// default CharSet is Ansi. The native side gets a temporary copy that the marshaller frees
    /// after the call, so native code must copy it to keep it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_header_set")]
    public static extern void FileHeader_header_set(HandleRef jarg1, string jarg2);

    /// <summary>
    /// The marshaller turns the returned native characters into a new managed string on each call,
    /// so repeated reads give separate string objects.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_header_get")]
    public static extern string FileHeader_header_get(HandleRef jarg1);

    /// <summary>
    /// version, profile_count, points_per_line, intensities_per_line and profile_size are all uint
    /// fields. Nothing here ties profile_size to the per-line counts, so keeping them consistent is
    /// up to whoever fills the header.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_version_set")]
    public static extern void FileHeader_version_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_version_get")]
    public static extern uint FileHeader_version_get(HandleRef jarg1);

    /// <summary>
    /// profile_count is 32-bit unsigned, so at most 4294967295 profiles can be recorded in this
    /// field.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_profile_count_set")]
    public static extern void FileHeader_profile_count_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_profile_count_get")]
    public static extern uint FileHeader_profile_count_get(HandleRef jarg1);

    /// <summary>
    /// points_per_line and intensities_per_line are independent uints and can be set to different
    /// values.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_points_per_line_set")]
    public static extern void FileHeader_points_per_line_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_points_per_line_get")]
    public static extern uint FileHeader_points_per_line_get(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_intensities_per_line_set")]
    public static extern void FileHeader_intensities_per_line_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_intensities_per_line_get")]
    public static extern uint FileHeader_intensities_per_line_get(HandleRef jarg1);

    /// <summary>
    /// profile_size is a uint like the counts; as a byte size it could not exceed 4294967295
    /// without wrapping.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_profile_size_set")]
    public static extern void FileHeader_profile_size_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileHeader_profile_size_get")]
    public static extern uint FileHeader_profile_size_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native FileHeader.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FileHeader")]
    public static extern IntPtr new_FileHeader();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_FileHeader")]
    public static extern void delete_FileHeader(HandleRef jarg1);

    /// <summary>
    /// lidarpacket_t's raw_data member is set and read by handle, like other nested members, so
    /// only the address crosses the boundary.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_raw_data_set")]
    public static extern void lidarpacket_t_raw_data_set(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns the raw_data member as an IntPtr with no length attached.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_raw_data_get")]
    public static extern IntPtr lidarpacket_t_raw_data_get(HandleRef jarg1);

    /// <summary>
    /// timestamp_ns is a 64-bit unsigned count. Even in nanoseconds it holds about 584 years before
    /// wrapping: 18446744073709551615 ns is roughly 584.9 years.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_timestamp_ns_set")]
    public static extern void lidarpacket_t_timestamp_ns_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_timestamp_ns_get")]
    public static extern ulong lidarpacket_t_timestamp_ns_get(HandleRef jarg1);

    /// <summary>
    /// source_address is carried in 32 unsigned bits; the declarations say nothing about its byte
    /// order.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_source_address_set")]
    public static extern void lidarpacket_t_source_address_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_source_address_get")]
    public static extern uint lidarpacket_t_source_address_get(HandleRef jarg1);

    /// <summary>
    /// Ports are ushort, 0 to 65535. An int port of 70000 cast to ushort would arrive as 4464.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_source_port_set")]
    public static extern void lidarpacket_t_source_port_set(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_source_port_get")]
    public static extern ushort lidarpacket_t_source_port_get(HandleRef jarg1);

    /// <summary>
    /// destination_port has the same 16-bit unsigned range as source_port.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_destination_port_set")]
    public static extern void lidarpacket_t_destination_port_set(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_destination_port_get")]
    public static extern ushort lidarpacket_t_destination_port_get(HandleRef jarg1);

    /// <summary>
    /// packet_number is 64-bit unsigned and cannot go negative.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_packet_number_set")]
    public static extern void lidarpacket_t_packet_number_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_packet_number_get")]
    public static extern ulong lidarpacket_t_packet_number_get(HandleRef jarg1);

    /// <summary>
    /// valid uses default bool marshalling: a 4-byte value where any nonzero result reads as true.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_valid_set")]
    public static extern void lidarpacket_t_valid_set(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_lidarpacket_t_valid_get")]
    public static extern bool lidarpacket_t_valid_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native lidarpacket_t.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_lidarpacket_t")]
    public static extern IntPtr new_lidarpacket_t();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_lidarpacket_t")]
    public static extern void delete_lidarpacket_t(HandleRef jarg1);

    /// <summary>
    /// ConstBufferDouble's size crosses as a 64-bit ulong. A managed array built from it must be
    /// checked first, because C# arrays are limited to int.MaxValue (2147483647) elements.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferDouble_size_set")]
    public static extern void ConstBufferDouble_size_set(HandleRef jarg1, ulong jarg2);

    /// <summary>
    /// Returns the element count as ulong; casting straight to int would silently wrap any count
    /// above 2147483647 in unchecked code.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferDouble_size_get")]
    public static extern ulong ConstBufferDouble_size_get(HandleRef jarg1);

    /// <summary>
    /// getList returns a raw pointer with no length attached, distinct from getDataPointer; the
    /// length must be read separately through size_get.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferDouble_getList")]
    public static extern IntPtr ConstBufferDouble_getList(HandleRef jarg1);

    /// <summary>
    /// LPArray passes only the address of the array's first element, so the native code cannot see
    /// how long the array is. It must be allocated with at least as many elements as the native
    /// copy writes, and size_get gives the buffer's count. For a blittable double[] the marshaller
    /// pins the array, so native writes land in it directly.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferDouble_copyToDestination")]
    public static extern ulong ConstBufferDouble_copyToDestination(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] double[] jarg2);

    /// <summary>
    /// copyToBytes also gets no array length. A buffer of 100 doubles occupies 100 × 8 = 800 bytes,
    /// which is the minimum the byte array needs if the whole buffer is copied.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferDouble_copyToBytes")]
    public static extern ulong ConstBufferDouble_copyToBytes(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2);

    /// <summary>
    /// getDataPointer returns an address into native memory. Copying from it with Marshal.Copy is
    /// valid only while the native buffer behind it still exists.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferDouble_getDataPointer")]
    public static extern IntPtr ConstBufferDouble_getDataPointer(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ConstBufferDouble.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ConstBufferDouble")]
    public static extern IntPtr new_ConstBufferDouble();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ConstBufferDouble")]
    public static extern void delete_ConstBufferDouble(HandleRef jarg1);

    /// <summary>
    /// ConstBufferFloat mirrors the double buffer with 4-byte elements; its size is still a 64-bit
    /// ulong.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferFloat_size_set")]
    public static extern void ConstBufferFloat_size_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferFloat_size_get")]
    public static extern ulong ConstBufferFloat_size_get(HandleRef jarg1);

    /// <summary>
    /// Returns a raw pointer with no length; size_get supplies the count.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferFloat_getList")]
    public static extern IntPtr ConstBufferFloat_getList(HandleRef jarg1);

    /// <summary>
    /// The float[] is pinned and its address passed, with no length. The caller must size it from
    /// size_get before the call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferFloat_copyToDestination")]
    public static extern ulong ConstBufferFloat_copyToDestination(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg2);

    /// <summary>
    /// With 4-byte floats, a buffer of 100 elements needs 100 × 4 = 400 bytes in the destination
    /// array if copied whole.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferFloat_copyToBytes")]
    public static extern ulong ConstBufferFloat_copyToBytes(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2);

    /// <summary>
    /// Raw address into the native float data, valid only as long as the native buffer.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferFloat_getDataPointer")]
    public static extern IntPtr ConstBufferFloat_getDataPointer(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ConstBufferFloat.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ConstBufferFloat")]
    public static extern IntPtr new_ConstBufferFloat();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ConstBufferFloat")]
    public static extern void delete_ConstBufferFloat(HandleRef jarg1);

    /// <summary>
    /// ConstBufferUnsignedShort has 2-byte elements, matching ushort on the managed side.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedShort_size_set")]
    public static extern void ConstBufferUnsignedShort_size_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedShort_size_get")]
    public static extern ulong ConstBufferUnsignedShort_size_get(HandleRef jarg1);

    /// <summary>
    /// Returns a raw element pointer; the count comes from size_get.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedShort_getList")]
    public static extern IntPtr ConstBufferUnsignedShort_getList(HandleRef jarg1);

    /// <summary>
    /// The ushort[] is pinned and passed by address with no length, so it must hold at least
    /// size_get elements.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedShort_copyToDestination")]
    public static extern ulong ConstBufferUnsignedShort_copyToDestination(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] ushort[] jarg2);

    /// <summary>
    /// At 2 bytes per element, 100 elements need 100 × 2 = 200 bytes in the destination array for a
    /// whole-buffer copy.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedShort_copyToBytes")]
    public static extern ulong ConstBufferUnsignedShort_copyToBytes(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2);

    /// <summary>
    /// Raw address into the native ushort data, tied to the native buffer's lifetime.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedShort_getDataPointer")]
    public static extern IntPtr ConstBufferUnsignedShort_getDataPointer(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ConstBufferUnsignedShort.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ConstBufferUnsignedShort")]
    public static extern IntPtr new_ConstBufferUnsignedShort();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ConstBufferUnsignedShort")]
    public static extern void delete_ConstBufferUnsignedShort(HandleRef jarg1);

    /// <summary>
    /// ConstBufferInt has 4-byte signed elements, matching C# int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferInt_size_set")]
    public static extern void ConstBufferInt_size_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferInt_size_get")]
    public static extern ulong ConstBufferInt_size_get(HandleRef jarg1);

    /// <summary>
    /// Returns a raw element pointer with no length attached.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferInt_getList")]
    public static extern IntPtr ConstBufferInt_getList(HandleRef jarg1);

    /// <summary>
    /// The int[] is passed by address only; native code writes into the pinned array without
    /// knowing its length.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferInt_copyToDestination")]
    public static extern ulong ConstBufferInt_copyToDestination(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] int[] jarg2);

    /// <summary>
    /// At 4 bytes per int, 100 elements need 400 bytes for a whole-buffer byte copy.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferInt_copyToBytes")]
    public static extern ulong ConstBufferInt_copyToBytes(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2);

    /// <summary>
    /// Raw address into the native int data.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferInt_getDataPointer")]
    public static extern IntPtr ConstBufferInt_getDataPointer(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ConstBufferInt.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ConstBufferInt")]
    public static extern IntPtr new_ConstBufferInt();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ConstBufferInt")]
    public static extern void delete_ConstBufferInt(HandleRef jarg1);

    /// <summary>
    /// ConstBufferBadPixel has size and a data member but no getList or copy exports, so its
    /// elements are reached only through the data handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferBadPixel_size_set")]
    public static extern void ConstBufferBadPixel_size_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferBadPixel_size_get")]
    public static extern ulong ConstBufferBadPixel_size_get(HandleRef jarg1);

    /// <summary>
    /// data is exchanged as a native handle; the count lives in the separate size field and is not
    /// checked against it here.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferBadPixel_data_set")]
    public static extern void ConstBufferBadPixel_data_set(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns the data member as a bare address; walking it element by element needs a
    /// bad_pixel_t-shaped view of native memory.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferBadPixel_data_get")]
    public static extern IntPtr ConstBufferBadPixel_data_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ConstBufferBadPixel.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ConstBufferBadPixel")]
    public static extern IntPtr new_ConstBufferBadPixel();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ConstBufferBadPixel")]
    public static extern void delete_ConstBufferBadPixel(HandleRef jarg1);

    /// <summary>
    /// ConstBufferUnsignedChar has 1-byte elements, so both copy exports take byte[].
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedChar_size_set")]
    public static extern void ConstBufferUnsignedChar_size_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedChar_size_get")]
    public static extern ulong ConstBufferUnsignedChar_size_get(HandleRef jarg1);

    /// <summary>
    /// Returns a raw byte pointer; length comes from size_get.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedChar_getList")]
    public static extern IntPtr ConstBufferUnsignedChar_getList(HandleRef jarg1);

    /// <summary>
    /// Because elements are single bytes, this export and copyToBytes take the same array type and
    /// need the same length: a size of 100 needs 100 bytes.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedChar_copyToDestination")]
    public static extern ulong ConstBufferUnsignedChar_copyToDestination(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2);

    /// <summary>
    /// Same byte[] signature as copyToDestination but a different export, so the two names must not
    /// be swapped in wrapper code.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedChar_copyToBytes")]
    public static extern ulong ConstBufferUnsignedChar_copyToBytes(HandleRef jarg1, [In, Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2);

    /// <summary>
    /// Raw address into the native byte data.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ConstBufferUnsignedChar_getDataPointer")]
    public static extern IntPtr ConstBufferUnsignedChar_getDataPointer(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ConstBufferUnsignedChar.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ConstBufferUnsignedChar")]
    public static extern IntPtr new_ConstBufferUnsignedChar();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ConstBufferUnsignedChar")]
    public static extern void delete_ConstBufferUnsignedChar(HandleRef jarg1);

    /// <summary>
    /// ImageLineUnsignedShort exchanges its buffer, saturated and max_saturation members as native
    /// handles, so image data never arrives as a managed array through these exports.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_buffer_set")]
    public static extern void ImageLineUnsignedShort_buffer_set(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns the buffer member as an IntPtr. Reading pixels needs further calls or Marshal copies
    /// against that address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_buffer_get")]
    public static extern IntPtr ImageLineUnsignedShort_buffer_get(HandleRef jarg1);

    /// <summary>
    /// saturated is set by handle, separate from buffer.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_saturated_set")]
    public static extern void ImageLineUnsignedShort_saturated_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_saturated_get")]
    public static extern IntPtr ImageLineUnsignedShort_saturated_get(HandleRef jarg1);

    /// <summary>
    /// max_saturation is likewise exchanged by handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_max_saturation_set")]
    public static extern void ImageLineUnsignedShort_max_saturation_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_max_saturation_get")]
    public static extern IntPtr ImageLineUnsignedShort_max_saturation_get(HandleRef jarg1);

    /// <summary>
    /// The nested stat_t struct has its own accessors: frame_number and read_lost_frames are ulong,
    /// behind_frames and processing_time_spent_us are uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_frame_number_set")]
    public static extern void ImageLineUnsignedShort_stat_t_frame_number_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_frame_number_get")]
    public static extern ulong ImageLineUnsignedShort_stat_t_frame_number_get(HandleRef jarg1);

    /// <summary>
    /// read_lost_frames is 64-bit unsigned and cannot go negative.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_read_lost_frames_set")]
    public static extern void ImageLineUnsignedShort_stat_t_read_lost_frames_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_read_lost_frames_get")]
    public static extern ulong ImageLineUnsignedShort_stat_t_read_lost_frames_get(HandleRef jarg1);

    /// <summary>
    /// behind_frames is a 32-bit uint, narrower than the two frame counters above.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_behind_frames_set")]
    public static extern void ImageLineUnsignedShort_stat_t_behind_frames_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_behind_frames_get")]
    public static extern uint ImageLineUnsignedShort_stat_t_behind_frames_get(HandleRef jarg1);

    /// <summary>
    /// processing_time_spent_us is a uint, so it holds at most 4294967295, about 71.6 minutes if
    /// counted in microseconds.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_processing_time_spent_us_set")]
    public static extern void ImageLineUnsignedShort_stat_t_processing_time_spent_us_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_t_processing_time_spent_us_get")]
    public static extern uint ImageLineUnsignedShort_stat_t_processing_time_spent_us_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a standalone native stat_t, separate from any image line.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ImageLineUnsignedShort_stat_t")]
    public static extern IntPtr new_ImageLineUnsignedShort_stat_t();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ImageLineUnsignedShort_stat_t")]
    public static extern void delete_ImageLineUnsignedShort_stat_t(HandleRef jarg1);

    /// <summary>
    /// stage_t holds three bools, valid, moving and target_speed_reached, each marshalled as a
    /// 4-byte value.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_t_valid_set")]
    public static extern void ImageLineUnsignedShort_stage_t_valid_set(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_t_valid_get")]
    public static extern bool ImageLineUnsignedShort_stage_t_valid_get(HandleRef jarg1);

    /// <summary>
    /// moving is an independent flag; nothing here makes it agree with valid.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_t_moving_set")]
    public static extern void ImageLineUnsignedShort_stage_t_moving_set(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_t_moving_get")]
    public static extern bool ImageLineUnsignedShort_stage_t_moving_get(HandleRef jarg1);

    /// <summary>
    /// target_speed_reached is a third independent bool with its own export.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_t_target_speed_reached_set")]
    public static extern void ImageLineUnsignedShort_stage_t_target_speed_reached_set(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_t_target_speed_reached_get")]
    public static extern bool ImageLineUnsignedShort_stage_t_target_speed_reached_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a standalone native stage_t.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ImageLineUnsignedShort_stage_t")]
    public static extern IntPtr new_ImageLineUnsignedShort_stage_t();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ImageLineUnsignedShort_stage_t")]
    public static extern void delete_ImageLineUnsignedShort_stage_t(HandleRef jarg1);

    /// <summary>
    /// stat is set on the image line by handle, so a stat_t must exist natively before this call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_set")]
    public static extern void ImageLineUnsignedShort_stat_set(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns the line's stat member as an address, not a copy; the IntPtr keeps the line alive no
    /// longer than the caller's wrapper does.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stat_get")]
    public static extern IntPtr ImageLineUnsignedShort_stat_get(HandleRef jarg1);

    /// <summary>
    /// stage is set by handle, like stat.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_set")]
    public static extern void ImageLineUnsignedShort_stage_set(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_stage_get")]
    public static extern IntPtr ImageLineUnsignedShort_stage_get(HandleRef jarg1);

    /// <summary>
    /// timestamp_ns and timestamp_host_ns are separate ulong fields, and no relation between them
    /// is enforced here.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_timestamp_ns_set")]
    public static extern void ImageLineUnsignedShort_timestamp_ns_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_timestamp_ns_get")]
    public static extern ulong ImageLineUnsignedShort_timestamp_ns_get(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_timestamp_host_ns_set")]
    public static extern void ImageLineUnsignedShort_timestamp_host_ns_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_timestamp_host_ns_get")]
    public static extern ulong ImageLineUnsignedShort_timestamp_host_ns_get(HandleRef jarg1);

    /// <summary>
    /// spectral_size and spatial_size are uints. Their product can overflow 32 bits: 65536 × 65536
    /// = 4294967296, one past uint.MaxValue, so an element count should be computed in ulong.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_spectral_size_set")]
    public static extern void ImageLineUnsignedShort_spectral_size_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_spectral_size_get")]
    public static extern uint ImageLineUnsignedShort_spectral_size_get(HandleRef jarg1);

    /// <summary>
    /// spatial_size is set independently of spectral_size; nothing here checks either against the
    /// buffer member.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_spatial_size_set")]
    public static extern void ImageLineUnsignedShort_spatial_size_set(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_spatial_size_get")]
    public static extern uint ImageLineUnsignedShort_spatial_size_get(HandleRef jarg1);

    /// <summary>
    /// missed_triggers is a 64-bit unsigned counter.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_missed_triggers_set")]
    public static extern void ImageLineUnsignedShort_missed_triggers_set(HandleRef jarg1, ulong jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_missed_triggers_get")]
    public static extern ulong ImageLineUnsignedShort_missed_triggers_get(HandleRef jarg1);

    /// <summary>
    /// aborted_write uses default 4-byte bool marshalling.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_aborted_write_set")]
    public static extern void ImageLineUnsignedShort_aborted_write_set(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageLineUnsignedShort_aborted_write_get")]
    public static extern bool ImageLineUnsignedShort_aborted_write_get(HandleRef jarg1);

    /// <summary>
    /// Returns the address of a new native ImageLineUnsignedShort.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ImageLineUnsignedShort")]
    public static extern IntPtr new_ImageLineUnsignedShort();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ImageLineUnsignedShort")]
    public static extern void delete_ImageLineUnsignedShort(HandleRef jarg1);

    /// <summary>
    /// DoubleVector exports wrap a native sequence of doubles. Every element operation is a
    /// separate crossing, so bulk work through getitem/setitem costs one native call per element.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Clear")]
    public static extern void DoubleVector_Clear(HandleRef jarg1);

    /// <summary>
    /// Add appends one double per call; for many values, AddRange with another native vector takes
    /// a single crossing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Add")]
    public static extern void DoubleVector_Add(HandleRef jarg1, double jarg2);

    /// <summary>
    /// size returns a uint, while index arguments are int. Elements past int.MaxValue (2147483647)
    /// therefore cannot be addressed through the int-indexed exports.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_size")]
    public static extern uint DoubleVector_size(HandleRef jarg1);

    /// <summary>
    /// capacity is a uint separate from size and is never smaller than it for a standard vector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_capacity")]
    public static extern uint DoubleVector_capacity(HandleRef jarg1);

    /// <summary>
    /// reserve takes a uint; a negative int cast to uint, such as (uint)(-1), would request
    /// 4294967295 elements.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_reserve")]
    public static extern void DoubleVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// The three constructors are distinct exports: no arguments, one native handle, or one int.
    /// The managed wrapper chooses the export by its own overload.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_DoubleVector__SWIG_0")]
    public static extern IntPtr new_DoubleVector__SWIG_0();

    /// <summary>
    /// This overload takes another native vector's handle; that vector must be live for the call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_DoubleVector__SWIG_1")]
    public static extern IntPtr new_DoubleVector__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// This overload takes a signed int, so a negative value passes through unchanged to native
    /// code.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_DoubleVector__SWIG_2")]
    public static extern IntPtr new_DoubleVector__SWIG_2(int jarg1);

    /// <summary>
    /// getitemcopy and getitem both return the double by value, so neither hands the caller a
    /// reference into the native vector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_getitemcopy")]
    public static extern double DoubleVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_getitem")]
    public static extern double DoubleVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// setitem writes one element by int index; no bounds check happens in this declaration.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_setitem")]
    public static extern void DoubleVector_setitem(HandleRef jarg1, int jarg2, double jarg3);

    /// <summary>
    /// AddRange takes the source as a second handle; both wrapper objects stay reachable until the
    /// call returns.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_AddRange")]
    public static extern void DoubleVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// GetRange returns a raw address for the result; that object needs its own wrapper and its own
    /// release.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_GetRange")]
    public static extern IntPtr DoubleVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Insert places one double at an int index in one native call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Insert")]
    public static extern void DoubleVector_Insert(HandleRef jarg1, int jarg2, double jarg3);

    /// <summary>
    /// InsertRange takes a position and another native vector by handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_InsertRange")]
    public static extern void DoubleVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// RemoveAt takes a single int index.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_RemoveAt")]
    public static extern void DoubleVector_RemoveAt(HandleRef jarg1, int jarg2);

    /// <summary>
    /// RemoveRange takes two ints and removes elements in one call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_RemoveRange")]
    public static extern void DoubleVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Repeat takes no vector handle: it is a static entry that builds a result from a value and an
    /// int count and returns its address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Repeat")]
    public static extern IntPtr DoubleVector_Repeat(double jarg1, int jarg2);

    /// <summary>
    /// Reverse comes in two exports, one for the whole vector and one taking two ints for part of
    /// it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Reverse__SWIG_0")]
    public static extern void DoubleVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Reverse__SWIG_1")]
    public static extern void DoubleVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// SetRange writes elements from a second native vector starting at an int position.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_SetRange")]
    public static extern void DoubleVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Contains compares the given double against the elements natively and returns a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Contains")]
    public static extern bool DoubleVector_Contains(HandleRef jarg1, double jarg2);

    /// <summary>
    /// IndexOf returns a signed int, so it can report a negative result, which a uint could not.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_IndexOf")]
    public static extern int DoubleVector_IndexOf(HandleRef jarg1, double jarg2);

    /// <summary>
    /// LastIndexOf searches with the same int result type as IndexOf.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_LastIndexOf")]
    public static extern int DoubleVector_LastIndexOf(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Remove returns a bool reporting the native outcome.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_DoubleVector_Remove")]
    public static extern bool DoubleVector_Remove(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Releases the native vector behind the handle; ranges obtained from it through GetRange are
    /// separate objects.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_DoubleVector")]
    public static extern void delete_DoubleVector(HandleRef jarg1);

    /// <summary>
    /// FloatVector mirrors DoubleVector with 4-byte floats. A double must be narrowed to float
    /// before Add or setitem; 0.1 as a float becomes about 0.100000001490116.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Clear")]
    public static extern void FloatVector_Clear(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Add")]
    public static extern void FloatVector_Add(HandleRef jarg1, float jarg2);

    /// <summary>
    /// Size as uint, indices as int, the same split as DoubleVector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_size")]
    public static extern uint FloatVector_size(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_capacity")]
    public static extern uint FloatVector_capacity(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_reserve")]
    public static extern void FloatVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// The same three constructor forms as DoubleVector: empty, from a handle, or from an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FloatVector__SWIG_0")]
    public static extern IntPtr new_FloatVector__SWIG_0();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FloatVector__SWIG_1")]
    public static extern IntPtr new_FloatVector__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FloatVector__SWIG_2")]
    public static extern IntPtr new_FloatVector__SWIG_2(int jarg1);

    /// <summary>
    /// Both float getters return by value.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_getitemcopy")]
    public static extern float FloatVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_getitem")]
    public static extern float FloatVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_setitem")]
    public static extern void FloatVector_setitem(HandleRef jarg1, int jarg2, float jarg3);

    /// <summary>
    /// AddRange takes a second FloatVector handle; an untyped HandleRef to a DoubleVector would
    /// compile but reach the wrong native type.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_AddRange")]
    public static extern void FloatVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_GetRange")]
    public static extern IntPtr FloatVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Insert")]
    public static extern void FloatVector_Insert(HandleRef jarg1, int jarg2, float jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_InsertRange")]
    public static extern void FloatVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_RemoveAt")]
    public static extern void FloatVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_RemoveRange")]
    public static extern void FloatVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Static Repeat for floats: value and int count, with no vector handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Repeat")]
    public static extern IntPtr FloatVector_Repeat(float jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Reverse__SWIG_0")]
    public static extern void FloatVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Reverse__SWIG_1")]
    public static extern void FloatVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_SetRange")]
    public static extern void FloatVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Contains uses the native float comparison; a value narrowed from double may not match an
    /// element stored from a different double.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Contains")]
    public static extern bool FloatVector_Contains(HandleRef jarg1, float jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_IndexOf")]
    public static extern int FloatVector_IndexOf(HandleRef jarg1, float jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_LastIndexOf")]
    public static extern int FloatVector_LastIndexOf(HandleRef jarg1, float jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FloatVector_Remove")]
    public static extern bool FloatVector_Remove(HandleRef jarg1, float jarg2);

    /// <summary>
    /// Releases the native float vector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_FloatVector")]
    public static extern void delete_FloatVector(HandleRef jarg1);

    /// <summary>
    /// IntVector stores 32-bit signed ints and follows the same export set as the other vectors.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Clear")]
    public static extern void IntVector_Clear(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Add")]
    public static extern void IntVector_Add(HandleRef jarg1, int jarg2);

    /// <summary>
    /// size is uint, so counts above int.MaxValue are representable but not indexable.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_size")]
    public static extern uint IntVector_size(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_capacity")]
    public static extern uint IntVector_capacity(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_reserve")]
    public static extern void IntVector_reserve(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_IntVector__SWIG_0")]
    public static extern IntPtr new_IntVector__SWIG_0();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_IntVector__SWIG_1")]
    public static extern IntPtr new_IntVector__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_IntVector__SWIG_2")]
    public static extern IntPtr new_IntVector__SWIG_2(int jarg1);

    /// <summary>
    /// Both int getters return by value.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_getitemcopy")]
    public static extern int IntVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_getitem")]
    public static extern int IntVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_setitem")]
    public static extern void IntVector_setitem(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_AddRange")]
    public static extern void IntVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_GetRange")]
    public static extern IntPtr IntVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Insert")]
    public static extern void IntVector_Insert(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_InsertRange")]
    public static extern void IntVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_RemoveAt")]
    public static extern void IntVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_RemoveRange")]
    public static extern void IntVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Static Repeat taking an int value and an int count.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Repeat")]
    public static extern IntPtr IntVector_Repeat(int jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Reverse__SWIG_0")]
    public static extern void IntVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Reverse__SWIG_1")]
    public static extern void IntVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_SetRange")]
    public static extern void IntVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Contains")]
    public static extern bool IntVector_Contains(HandleRef jarg1, int jarg2);

    /// <summary>
    /// IndexOf returns int like the other vector types.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_IndexOf")]
    public static extern int IntVector_IndexOf(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_LastIndexOf")]
    public static extern int IntVector_LastIndexOf(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_IntVector_Remove")]
    public static extern bool IntVector_Remove(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Releases the native int vector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_IntVector")]
    public static extern void delete_IntVector(HandleRef jarg1);

    /// <summary>
    /// UnsignedShortVector stores 16-bit unsigned elements; values above 65535 must be narrowed
    /// before Add, Insert or setitem.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Clear")]
    public static extern void UnsignedShortVector_Clear(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Add")]
    public static extern void UnsignedShortVector_Add(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_size")]
    public static extern uint UnsignedShortVector_size(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_capacity")]
    public static extern uint UnsignedShortVector_capacity(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_reserve")]
    public static extern void UnsignedShortVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Constructor overloads as for the other vectors.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UnsignedShortVector__SWIG_0")]
    public static extern IntPtr new_UnsignedShortVector__SWIG_0();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UnsignedShortVector__SWIG_1")]
    public static extern IntPtr new_UnsignedShortVector__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UnsignedShortVector__SWIG_2")]
    public static extern IntPtr new_UnsignedShortVector__SWIG_2(int jarg1);

    /// <summary>
    /// Both ushort getters return by value.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_getitemcopy")]
    public static extern ushort UnsignedShortVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_getitem")]
    public static extern ushort UnsignedShortVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_setitem")]
    public static extern void UnsignedShortVector_setitem(HandleRef jarg1, int jarg2, ushort jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_AddRange")]
    public static extern void UnsignedShortVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_GetRange")]
    public static extern IntPtr UnsignedShortVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Insert")]
    public static extern void UnsignedShortVector_Insert(HandleRef jarg1, int jarg2, ushort jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_InsertRange")]
    public static extern void UnsignedShortVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_RemoveAt")]
    public static extern void UnsignedShortVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_RemoveRange")]
    public static extern void UnsignedShortVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Static Repeat taking a ushort value and an int count.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Repeat")]
    public static extern IntPtr UnsignedShortVector_Repeat(ushort jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Reverse__SWIG_0")]
    public static extern void UnsignedShortVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Reverse__SWIG_1")]
    public static extern void UnsignedShortVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_SetRange")]
    public static extern void UnsignedShortVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Contains")]
    public static extern bool UnsignedShortVector_Contains(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_IndexOf")]
    public static extern int UnsignedShortVector_IndexOf(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_LastIndexOf")]
    public static extern int UnsignedShortVector_LastIndexOf(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedShortVector_Remove")]
    public static extern bool UnsignedShortVector_Remove(HandleRef jarg1, ushort jarg2);

    /// <summary>
    /// Releases the native ushort vector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_UnsignedShortVector")]
    public static extern void delete_UnsignedShortVector(HandleRef jarg1);

    /// <summary>
    /// UnsignedCharVector stores single bytes and follows the same pattern, with byte on the
    /// managed side.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Clear")]
    public static extern void UnsignedCharVector_Clear(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Add")]
    public static extern void UnsignedCharVector_Add(HandleRef jarg1, byte jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_size")]
    public static extern uint UnsignedCharVector_size(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_capacity")]
    public static extern uint UnsignedCharVector_capacity(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_reserve")]
    public static extern void UnsignedCharVector_reserve(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Constructor overloads as for the other vectors.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UnsignedCharVector__SWIG_0")]
    public static extern IntPtr new_UnsignedCharVector__SWIG_0();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UnsignedCharVector__SWIG_1")]
    public static extern IntPtr new_UnsignedCharVector__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_UnsignedCharVector__SWIG_2")]
    public static extern IntPtr new_UnsignedCharVector__SWIG_2(int jarg1);

    /// <summary>
    /// Both byte getters return by value.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_getitemcopy")]
    public static extern byte UnsignedCharVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_getitem")]
    public static extern byte UnsignedCharVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_setitem")]
    public static extern void UnsignedCharVector_setitem(HandleRef jarg1, int jarg2, byte jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_AddRange")]
    public static extern void UnsignedCharVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_GetRange")]
    public static extern IntPtr UnsignedCharVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Insert")]
    public static extern void UnsignedCharVector_Insert(HandleRef jarg1, int jarg2, byte jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_InsertRange")]
    public static extern void UnsignedCharVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_RemoveAt")]
    public static extern void UnsignedCharVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_RemoveRange")]
    public static extern void UnsignedCharVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Static Repeat taking a byte value and an int count.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Repeat")]
    public static extern IntPtr UnsignedCharVector_Repeat(byte jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Reverse__SWIG_0")]
    public static extern void UnsignedCharVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Reverse__SWIG_1")]
    public static extern void UnsignedCharVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_SetRange")]
    public static extern void UnsignedCharVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Contains")]
    public static extern bool UnsignedCharVector_Contains(HandleRef jarg1, byte jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_IndexOf")]
    public static extern int UnsignedCharVector_IndexOf(HandleRef jarg1, byte jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_LastIndexOf")]
    public static extern int UnsignedCharVector_LastIndexOf(HandleRef jarg1, byte jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_UnsignedCharVector_Remove")]
    public static extern bool UnsignedCharVector_Remove(HandleRef jarg1, byte jarg2);

    /// <summary>
    /// Releases the native byte vector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_UnsignedCharVector")]
    public static extern void delete_UnsignedCharVector(HandleRef jarg1);

    /// <summary>
    /// ImageCallback has two constructors: one taking a handle and an int, and one with no
    /// arguments.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ImageCallback__SWIG_0")]
    public static extern IntPtr new_ImageCallback__SWIG_0(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ImageCallback__SWIG_1")]
    public static extern IntPtr new_ImageCallback__SWIG_1();

    /// <summary>
    /// handle and handleSwigExplicitImageCallback take the same arguments. In SWIG's director
    /// scheme the plain entry dispatches virtually and can reach a managed override, while the
    /// SwigExplicit entry runs the native base implementation directly, so a managed override can
    /// call the base without looping back into itself.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageCallback_handle")]
    public static extern void ImageCallback_handle(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageCallback_handleSwigExplicitImageCallback")]
    public static extern void ImageCallback_handleSwigExplicitImageCallback(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// Releases the native callback object; any delegates connected to it must stay alive until
    /// then.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ImageCallback")]
    public static extern void delete_ImageCallback(HandleRef jarg1);

    /// <summary>
    /// setCamera takes the callback handle, a camera handle and an int; like handle it has a plain
    /// and a SwigExplicit export.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageCallback_setCamera")]
    public static extern void ImageCallback_setCamera(HandleRef jarg1, HandleRef jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageCallback_setCameraSwigExplicitImageCallback")]
    public static extern void ImageCallback_setCameraSwigExplicitImageCallback(HandleRef jarg1, HandleRef jarg2, int jarg3);

    /// <summary>
    /// Passes two managed delegates to native code as function pointers. The marshaller does not
    /// keep a delegate alive after the call, so the managed side must hold references to both for
    /// as long as native code may call them; otherwise the garbage collector can reclaim them.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ImageCallback_director_connect")]
    public static extern void ImageCallback_director_connect(HandleRef jarg1, ImageCallback.SwigDelegateImageCallback_0 delegate0, ImageCallback.SwigDelegateImageCallback_1 delegate1);

    /// <summary>
    /// NotificationCallback has a constructor taking one handle and one with no arguments.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_NotificationCallback__SWIG_0")]
    public static extern IntPtr new_NotificationCallback__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_NotificationCallback__SWIG_1")]
    public static extern IntPtr new_NotificationCallback__SWIG_1();

    /// <summary>
    /// handle takes two ints; the SwigExplicit variant has the same signature and runs the native
    /// base implementation directly.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_NotificationCallback_handle")]
    public static extern void NotificationCallback_handle(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_NotificationCallback_handleSwigExplicitNotificationCallback")]
    public static extern void NotificationCallback_handleSwigExplicitNotificationCallback(HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Releases the native notification callback; its connected delegates must outlive it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_NotificationCallback")]
    public static extern void delete_NotificationCallback(HandleRef jarg1);

    /// <summary>
    /// This setCamera takes only the camera handle, unlike ImageCallback's version, which adds an
    /// int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_NotificationCallback_setCamera")]
    public static extern void NotificationCallback_setCamera(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_NotificationCallback_setCameraSwigExplicitNotificationCallback")]
    public static extern void NotificationCallback_setCameraSwigExplicitNotificationCallback(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Connects two delegates as native function pointers; the same lifetime rule applies as for
    /// ImageCallback: the managed side must keep them referenced.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_NotificationCallback_director_connect")]
    public static extern void NotificationCallback_director_connect(HandleRef jarg1, NotificationCallback.SwigDelegateNotificationCallback_0 delegate0, NotificationCallback.SwigDelegateNotificationCallback_1 delegate1);

    /// <summary>
    /// LoggerCallback has a single no-argument constructor.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_LoggerCallback")]
    public static extern IntPtr new_LoggerCallback();

    /// <summary>
    /// handle passes a long, a ulong, an int and a string; the string crosses as a temporary narrow
    /// copy valid only during the call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LoggerCallback_handle")]
    public static extern void LoggerCallback_handle(HandleRef jarg1, long jarg2, ulong jarg3, int jarg4, string jarg5);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LoggerCallback_handleSwigExplicitLoggerCallback")]
    public static extern void LoggerCallback_handleSwigExplicitLoggerCallback(HandleRef jarg1, long jarg2, ulong jarg3, int jarg4, string jarg5);

    /// <summary>
    /// Releases the native logger callback.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_LoggerCallback")]
    public static extern void delete_LoggerCallback(HandleRef jarg1);

    /// <summary>
    /// Connects one delegate; it must stay referenced on the managed side for as long as native
    /// code can invoke it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LoggerCallback_director_connect")]
    public static extern void LoggerCallback_director_connect(HandleRef jarg1, LoggerCallback.SwigDelegateLoggerCallback_0 delegate0);

    /// <summary>
    /// Camera has no constructor export here, so camera handles come from
    /// CameraManager_getCameraByIndex; this releases one.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_Camera")]
    public static extern void delete_Camera(HandleRef jarg1);

    /// <summary>
    /// lessThan and equals compare two cameras natively. Reference equality of two managed wrapper
    /// objects says nothing about either result, since two wrappers can hold the same address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_lessThan")]
    public static extern bool Camera_lessThan(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_equals")]
    public static extern bool Camera_equals(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Most Camera operations return an int produced natively and passed back unchanged; callers
    /// must inspect it, because no exception is raised at this boundary.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_resetFramegrabber")]
    public static extern int Camera_resetFramegrabber(HandleRef jarg1);

    /// <summary>
    /// updateBinaryHeader returns an int; getRawBinaryHeader below returns the header's address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_updateBinaryHeader")]
    public static extern int Camera_updateBinaryHeader(HandleRef jarg1);

    /// <summary>
    /// Returns the raw binary header as an IntPtr with no owner attached.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getRawBinaryHeader")]
    public static extern IntPtr Camera_getRawBinaryHeader(HandleRef jarg1);

    /// <summary>
    /// readyForInit returns a bool using default 4-byte marshalling.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_readyForInit")]
    public static extern bool Camera_readyForInit(HandleRef jarg1);

    /// <summary>
    /// init has three exports: two uints, one uint, or none. The shorter forms simply omit the
    /// trailing arguments.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_init__SWIG_0")]
    public static extern int Camera_init__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_init__SWIG_1")]
    public static extern int Camera_init__SWIG_1(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_init__SWIG_2")]
    public static extern int Camera_init__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// setFramePeriod takes a uint; a negative int would need a cast and would wrap, e.g.
    /// (uint)(-1) = 4294967295.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setFramePeriod")]
    public static extern int Camera_setFramePeriod(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// setIntegrationTime takes a uint, checked only by native code.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setIntegrationTime")]
    public static extern int Camera_setIntegrationTime(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// setUseExternalTrigger takes a bool and returns an int; getUseExternalTrigger reads the flag
    /// back as a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setUseExternalTrigger")]
    public static extern int Camera_setUseExternalTrigger(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getUseExternalTrigger")]
    public static extern bool Camera_getUseExternalTrigger(HandleRef jarg1);

    /// <summary>
    /// setDisableGroundMode takes a bool and returns an int; it has no getter among these exports.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setDisableGroundMode")]
    public static extern int Camera_setDisableGroundMode(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// getWavelengthRangeId and getModelId return ints straight from native code.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getWavelengthRangeId")]
    public static extern int Camera_getWavelengthRangeId(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getModelId")]
    public static extern int Camera_getModelId(HandleRef jarg1);

    /// <summary>
    /// initAcquisition, preAcquisition and waitForPreAcquisitionComplete are separate exports, each
    /// returning an int for the caller to check.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_initAcquisition")]
    public static extern int Camera_initAcquisition(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_preAcquisition")]
    public static extern int Camera_preAcquisition(HandleRef jarg1);

    /// <summary>
    /// waitForPreAcquisitionComplete has a form taking one uint and a form taking none.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_waitForPreAcquisitionComplete__SWIG_0")]
    public static extern int Camera_waitForPreAcquisitionComplete__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_waitForPreAcquisitionComplete__SWIG_1")]
    public static extern int Camera_waitForPreAcquisitionComplete__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// startAcquisition has a uint form and a no-argument form; startAcquisitionNoWait is a
    /// separate export with no extra argument.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startAcquisition__SWIG_0")]
    public static extern int Camera_startAcquisition__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startAcquisition__SWIG_1")]
    public static extern int Camera_startAcquisition__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startAcquisitionNoWait")]
    public static extern int Camera_startAcquisitionNoWait(HandleRef jarg1);

    /// <summary>
    /// stopAcquisition returns an int like the start calls.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_stopAcquisition")]
    public static extern int Camera_stopAcquisition(HandleRef jarg1);

    /// <summary>
    /// The moving-average bin limit is set as a uint and read back as a uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setMovingAverageBackgroundCalculationMaxBins")]
    public static extern int Camera_setMovingAverageBackgroundCalculationMaxBins(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMovingAverageBackgroundCalculationMaxBins")]
    public static extern uint Camera_getMovingAverageBackgroundCalculationMaxBins(HandleRef jarg1);

    /// <summary>
    /// The moving-average background calculation has start, stop, update and statistics exports.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startMovingAverageBackgroundCalculation")]
    public static extern int Camera_startMovingAverageBackgroundCalculation(HandleRef jarg1);

    /// <summary>
    /// stop has three forms: a uint, nothing, or a uint plus a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_0")]
    public static extern int Camera_stopMovingAverageBackgroundCalculation__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_1")]
    public static extern int Camera_stopMovingAverageBackgroundCalculation__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_stopMovingAverageBackgroundCalculation__SWIG_2")]
    public static extern int Camera_stopMovingAverageBackgroundCalculation__SWIG_2(HandleRef jarg1, uint jarg2, bool jarg3);

    /// <summary>
    /// update has a uint form and a no-argument form.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_updateMovingAverageBackgroundCalculation__SWIG_0")]
    public static extern int Camera_updateMovingAverageBackgroundCalculation__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_updateMovingAverageBackgroundCalculation__SWIG_1")]
    public static extern int Camera_updateMovingAverageBackgroundCalculation__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Writes two doubles through ref parameters and also returns an int, so the caller gets three
    /// results from one crossing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMovingAverageBackgroundStatistics")]
    public static extern int Camera_getMovingAverageBackgroundStatistics(HandleRef jarg1, ref double jarg2, ref double jarg3);

    /// <summary>
    /// startCalculatingBackground takes no arguments; startContinuousBackgroundCalculation has a
    /// uint and a no-argument form.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startCalculatingBackground")]
    public static extern int Camera_startCalculatingBackground(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startContinuousBackgroundCalculation__SWIG_0")]
    public static extern int Camera_startContinuousBackgroundCalculation__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startContinuousBackgroundCalculation__SWIG_1")]
    public static extern int Camera_startContinuousBackgroundCalculation__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// stopCalculatingBackground has a no-argument form and a form taking a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_stopCalculatingBackground__SWIG_0")]
    public static extern int Camera_stopCalculatingBackground__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_stopCalculatingBackground__SWIG_1")]
    public static extern int Camera_stopCalculatingBackground__SWIG_1(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// calculateBackground has forms with two uints, one uint, or none.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_calculateBackground__SWIG_0")]
    public static extern int Camera_calculateBackground__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_calculateBackground__SWIG_1")]
    public static extern int Camera_calculateBackground__SWIG_1(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_calculateBackground__SWIG_2")]
    public static extern int Camera_calculateBackground__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// calculateBackgroundAsync offers the same three argument forms as calculateBackground.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_0")]
    public static extern int Camera_calculateBackgroundAsync__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_1")]
    public static extern int Camera_calculateBackgroundAsync__SWIG_1(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_calculateBackgroundAsync__SWIG_2")]
    public static extern int Camera_calculateBackgroundAsync__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// waitForCalculateBackgroundAsync is a separate export taking only the camera handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_waitForCalculateBackgroundAsync")]
    public static extern int Camera_waitForCalculateBackgroundAsync(HandleRef jarg1);

    /// <summary>
    /// openShutter and closeShutter take only the camera handle and return ints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_openShutter")]
    public static extern int Camera_openShutter(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_closeShutter")]
    public static extern int Camera_closeShutter(HandleRef jarg1);

    /// <summary>
    /// setAverageFrames takes a ushort, so at most 65535 frames can be requested through it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setAverageFrames")]
    public static extern int Camera_setAverageFrames(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getAverageFrames")]
    public static extern ushort Camera_getAverageFrames(HandleRef jarg1);

    /// <summary>
    /// The number of backgrounds is set and read as a uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setNumberOfBackgrounds")]
    public static extern int Camera_setNumberOfBackgrounds(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getNumberOfBackgrounds")]
    public static extern uint Camera_getNumberOfBackgrounds(HandleRef jarg1);

    /// <summary>
    /// Background skip frames are set and read as a uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setBackgroundSkipFrames")]
    public static extern int Camera_setBackgroundSkipFrames(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundSkipFrames")]
    public static extern uint Camera_getBackgroundSkipFrames(HandleRef jarg1);

    /// <summary>
    /// setIncludeStageMetadata takes a second handle and returns nothing, so the outcome cannot be
    /// checked through this call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setIncludeStageMetadata")]
    public static extern void Camera_setIncludeStageMetadata(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Event output enable is set as a bool with an int result and read back as a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setEventOutputEnabled")]
    public static extern int Camera_setEventOutputEnabled(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getEventOutputEnabled")]
    public static extern bool Camera_getEventOutputEnabled(HandleRef jarg1);

    /// <summary>
    /// Writes the division factor through a ref uint and returns a separate int; the ref value
    /// should be read only after the int has been checked.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getEventOutputDivisionFactor")]
    public static extern int Camera_getEventOutputDivisionFactor(HandleRef jarg1, ref uint jarg2);

    /// <summary>
    /// getSpatialROISupport has a form writing a uint through ref and a form with no output; both
    /// return bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpatialROISupport__SWIG_0")]
    public static extern bool Camera_getSpatialROISupport__SWIG_0(HandleRef jarg1, ref uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpatialROISupport__SWIG_1")]
    public static extern bool Camera_getSpatialROISupport__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// setSpatialROI takes two uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setSpatialROI")]
    public static extern int Camera_setSpatialROI(HandleRef jarg1, uint jarg2, uint jarg3);

    /// <summary>
    /// The pending and current spatial ROI are each read as two uints through ref, plus an int
    /// result.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getPendingSpatialROI")]
    public static extern int Camera_getPendingSpatialROI(HandleRef jarg1, ref uint jarg2, ref uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpatialROI")]
    public static extern int Camera_getSpatialROI(HandleRef jarg1, ref uint jarg2, ref uint jarg3);

    /// <summary>
    /// resetSpatialROI takes only the camera handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_resetSpatialROI")]
    public static extern int Camera_resetSpatialROI(HandleRef jarg1);

    /// <summary>
    /// getSpectralROISupport has forms writing two uints, one uint, or none, each returning bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralROISupport__SWIG_0")]
    public static extern bool Camera_getSpectralROISupport__SWIG_0(HandleRef jarg1, ref uint jarg2, ref uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralROISupport__SWIG_1")]
    public static extern bool Camera_getSpectralROISupport__SWIG_1(HandleRef jarg1, ref uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralROISupport__SWIG_2")]
    public static extern bool Camera_getSpectralROISupport__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// The spectral ROI is set as a native object by handle, unlike the spatial ROI's two uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setSpectralROI")]
    public static extern int Camera_setSpectralROI(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The pending and current spectral ROI come back as raw addresses with no owner.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getPendingSpectralROI")]
    public static extern IntPtr Camera_getPendingSpectralROI(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralROI")]
    public static extern IntPtr Camera_getSpectralROI(HandleRef jarg1);

    /// <summary>
    /// resetSpectralROI and updateROI take only the camera handle and return ints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_resetSpectralROI")]
    public static extern int Camera_resetSpectralROI(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_updateROI")]
    public static extern int Camera_updateROI(HandleRef jarg1);

    /// <summary>
    /// getROIEnabled returns a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getROIEnabled")]
    public static extern bool Camera_getROIEnabled(HandleRef jarg1);

    /// <summary>
    /// Spatial and spectral binning are each set as a ushort (0 to 65535) and read back as a
    /// ushort.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setSpatialBinning")]
    public static extern int Camera_setSpatialBinning(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setSpectralBinning")]
    public static extern int Camera_setSpectralBinning(HandleRef jarg1, ushort jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpatialBinning")]
    public static extern ushort Camera_getSpatialBinning(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralBinning")]
    public static extern ushort Camera_getSpectralBinning(HandleRef jarg1);

    /// <summary>
    /// getBinningSupported returns a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBinningSupported")]
    public static extern bool Camera_getBinningSupported(HandleRef jarg1);

    /// <summary>
    /// Flipping is set as a bool with an int result and read back as a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setFlippingEnabled")]
    public static extern int Camera_setFlippingEnabled(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getFlippingEnabled")]
    public static extern bool Camera_getFlippingEnabled(HandleRef jarg1);

    /// <summary>
    /// The high SNR mode has start, grab, wait and stop exports; grabHighSNRImage takes a ushort.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_startHighSNRMode")]
    public static extern int Camera_startHighSNRMode(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_grabHighSNRImage")]
    public static extern int Camera_grabHighSNRImage(HandleRef jarg1, ushort jarg2);

    /// <summary>
    /// waitForHighSNRImageComplete has a uint form and a no-argument form.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_waitForHighSNRImageComplete__SWIG_0")]
    public static extern int Camera_waitForHighSNRImageComplete__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_waitForHighSNRImageComplete__SWIG_1")]
    public static extern int Camera_waitForHighSNRImageComplete__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_stopHighSNRMode")]
    public static extern int Camera_stopHighSNRMode(HandleRef jarg1);

    /// <summary>
    /// getAcquisitionStatus, getInitStatus, getShutterStatus, getCommunicationStatus and
    /// getCoolingStatus return ints straight from native code.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getAcquisitionStatus")]
    public static extern int Camera_getAcquisitionStatus(HandleRef jarg1);

    /// <summary>
    /// getBackgroundStatus has a plain form and a form that also writes a uint through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundStatus__SWIG_0")]
    public static extern int Camera_getBackgroundStatus__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundStatus__SWIG_1")]
    public static extern int Camera_getBackgroundStatus__SWIG_1(HandleRef jarg1, ref uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getInitStatus")]
    public static extern int Camera_getInitStatus(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getShutterStatus")]
    public static extern int Camera_getShutterStatus(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getCommunicationStatus")]
    public static extern int Camera_getCommunicationStatus(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getCoolingStatus")]
    public static extern int Camera_getCoolingStatus(HandleRef jarg1);

    /// <summary>
    /// isShutterOpen writes a bool through ref and returns an int; the ref bool is marshalled as 4
    /// bytes.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_isShutterOpen")]
    public static extern int Camera_isShutterOpen(HandleRef jarg1, ref bool jarg2);

    /// <summary>
    /// detected has a no-argument form and a form taking a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_detected__SWIG_0")]
    public static extern bool Camera_detected__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_detected__SWIG_1")]
    public static extern bool Camera_detected__SWIG_1(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// The frame period is read as a uint; getMinimumFramePeriod has a plain form and a form taking
    /// a uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getFramePeriod")]
    public static extern uint Camera_getFramePeriod(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMinimumFramePeriod__SWIG_0")]
    public static extern uint Camera_getMinimumFramePeriod__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMinimumFramePeriod__SWIG_1")]
    public static extern uint Camera_getMinimumFramePeriod__SWIG_1(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// getMaxIntegrationTime takes a uint argument and returns a uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMaxIntegrationTime")]
    public static extern uint Camera_getMaxIntegrationTime(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// getValidIntegrationTimeRanges takes a uint and returns a native address rather than managed
    /// ranges.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getValidIntegrationTimeRanges")]
    public static extern IntPtr Camera_getValidIntegrationTimeRanges(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// getIntegrationTime and getDigitalCutOff return uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getIntegrationTime")]
    public static extern uint Camera_getIntegrationTime(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getDigitalCutOff")]
    public static extern uint Camera_getDigitalCutOff(HandleRef jarg1);

    /// <summary>
    /// getAmbientTemperature and getSensorTemperature each write one double through ref and return
    /// an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getAmbientTemperature")]
    public static extern int Camera_getAmbientTemperature(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSensorTemperature")]
    public static extern int Camera_getSensorTemperature(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// getTemperature takes an int selector before its ref double output.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getTemperature")]
    public static extern int Camera_getTemperature(HandleRef jarg1, int jarg2, ref double jarg3);

    /// <summary>
    /// getResamplingEnabled has a plain form and a form writing two bools through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getResamplingEnabled__SWIG_0")]
    public static extern bool Camera_getResamplingEnabled__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getResamplingEnabled__SWIG_1")]
    public static extern bool Camera_getResamplingEnabled__SWIG_1(HandleRef jarg1, ref bool jarg2, ref bool jarg3);

    /// <summary>
    /// getBatteryVoltage writes a double through ref and returns an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBatteryVoltage")]
    public static extern int Camera_getBatteryVoltage(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// setApxState takes a bool; getApxState writes a bool through ref; both return int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setApxState")]
    public static extern int Camera_setApxState(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getApxState")]
    public static extern int Camera_getApxState(HandleRef jarg1, ref bool jarg2);

    /// <summary>
    /// setStatusIndicatorLed takes an int, but getStatusIndicatorLed writes into the native object
    /// behind a second handle, so the caller must supply a live native object to receive it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setStatusIndicatorLed")]
    public static extern int Camera_setStatusIndicatorLed(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getStatusIndicatorLed")]
    public static extern int Camera_getStatusIndicatorLed(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// setAutoAcquisitionMode takes an int; getAutoAcquisitionMode, like the LED getter, writes
    /// into a native object passed by handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setAutoAcquisitionMode")]
    public static extern int Camera_setAutoAcquisitionMode(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getAutoAcquisitionMode")]
    public static extern int Camera_getAutoAcquisitionMode(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// getAutoAcquisitionState writes a bool through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getAutoAcquisitionState")]
    public static extern int Camera_getAutoAcquisitionState(HandleRef jarg1, ref bool jarg2);

    /// <summary>
    /// setTriggerOutput takes two ints; getTriggerOutput takes an int and writes into a native
    /// object passed by handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setTriggerOutput")]
    public static extern int Camera_setTriggerOutput(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getTriggerOutput")]
    public static extern int Camera_getTriggerOutput(HandleRef jarg1, int jarg2, HandleRef jarg3);

    /// <summary>
    /// shutdownComputer takes an int and returns an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_shutdownComputer")]
    public static extern int Camera_shutdownComputer(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The firmware version string is copied into a new managed string on each call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getFirmwareVersion")]
    public static extern string Camera_getFirmwareVersion(HandleRef jarg1);

    /// <summary>
    /// getHardwareRevision writes two uints through ref and returns an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getHardwareRevision")]
    public static extern int Camera_getHardwareRevision(HandleRef jarg1, ref uint jarg2, ref uint jarg3);

    /// <summary>
    /// useLensId takes a uint; getLensCount and getLensId return uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_useLensId")]
    public static extern int Camera_useLensId(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensCount")]
    public static extern uint Camera_getLensCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensId")]
    public static extern uint Camera_getLensId(HandleRef jarg1);

    /// <summary>
    /// Mismatches are read as a count plus one string per index. Enumerating costs one call for the
    /// count and one per entry, e.g. four calls for three entries, each producing a new managed
    /// string.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensSettingMismatchCount")]
    public static extern uint Camera_getLensSettingMismatchCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensSettingMismatchByIndex")]
    public static extern string Camera_getLensSettingMismatchByIndex(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// getLensNameFromId takes a uint; getLensName takes only the camera handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensNameFromId")]
    public static extern string Camera_getLensNameFromId(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensName")]
    public static extern string Camera_getLensName(HandleRef jarg1);

    /// <summary>
    /// The working distance and field of view each have a form writing one double and a form taking
    /// a uint before the double; the two pairs are declared interleaved.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensWorkingDistance__SWIG_0")]
    public static extern int Camera_getLensWorkingDistance__SWIG_0(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensFieldOfView__SWIG_0")]
    public static extern int Camera_getLensFieldOfView__SWIG_0(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensWorkingDistance__SWIG_1")]
    public static extern int Camera_getLensWorkingDistance__SWIG_1(HandleRef jarg1, uint jarg2, ref double jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensFieldOfView__SWIG_1")]
    public static extern int Camera_getLensFieldOfView__SWIG_1(HandleRef jarg1, uint jarg2, ref double jarg3);

    /// <summary>
    /// getLensIsFieldOfViewExpander and getLensHasEqualizationFilter each have a uint form and a
    /// no-argument form, returning bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensIsFieldOfViewExpander__SWIG_0")]
    public static extern bool Camera_getLensIsFieldOfViewExpander__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensIsFieldOfViewExpander__SWIG_1")]
    public static extern bool Camera_getLensIsFieldOfViewExpander__SWIG_1(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensHasEqualizationFilter__SWIG_0")]
    public static extern bool Camera_getLensHasEqualizationFilter__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensHasEqualizationFilter__SWIG_1")]
    public static extern bool Camera_getLensHasEqualizationFilter__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Lens setting errors follow the same count-then-index pattern as the mismatches.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensSettingErrorCount")]
    public static extern uint Camera_getLensSettingErrorCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensSettingErrorByIndex")]
    public static extern string Camera_getLensSettingErrorByIndex(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// getLensInternalNumber writes a uint through ref, with or without a leading uint argument.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensInternalNumber__SWIG_0")]
    public static extern bool Camera_getLensInternalNumber__SWIG_0(HandleRef jarg1, ref uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getLensInternalNumber__SWIG_1")]
    public static extern bool Camera_getLensInternalNumber__SWIG_1(HandleRef jarg1, uint jarg2, ref uint jarg3);

    /// <summary>
    /// getId and getSettingsFilePath return new managed strings copied from native text.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getId")]
    public static extern string Camera_getId(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSettingsFilePath")]
    public static extern string Camera_getSettingsFilePath(HandleRef jarg1);

    /// <summary>
    /// getGainMode has a uint form and a no-argument form, each returning int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getGainMode__SWIG_0")]
    public static extern int Camera_getGainMode__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getGainMode__SWIG_1")]
    public static extern int Camera_getGainMode__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Current and maximum spatial and spectral sizes are separate uint exports.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralSize")]
    public static extern uint Camera_getSpectralSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpatialSize")]
    public static extern uint Camera_getSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMaxSpatialSize")]
    public static extern uint Camera_getMaxSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMaxSpectralSize")]
    public static extern uint Camera_getMaxSpectralSize(HandleRef jarg1);

    /// <summary>
    /// getMaxPixelValue returns a ushort, at most 65535.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getMaxPixelValue")]
    public static extern ushort Camera_getMaxPixelValue(HandleRef jarg1);

    /// <summary>
    /// getSerialNumber returns a uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSerialNumber")]
    public static extern uint Camera_getSerialNumber(HandleRef jarg1);

    /// <summary>
    /// getParameter has four exports that share a string key and differ only in the output type:
    /// uint, string, bool or double. Each writes its value through ref or out and returns a bool,
    /// so a caller must choose the export matching the stored type.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getParameter__SWIG_0")]
    public static extern bool Camera_getParameter__SWIG_0(HandleRef jarg1, string jarg2, ref uint jarg3);

    /// <summary>
    /// The out string receives text written natively, which the marshaller turns into a managed
    /// string on return.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getParameter__SWIG_1")]
    public static extern bool Camera_getParameter__SWIG_1(HandleRef jarg1, string jarg2, out string jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getParameter__SWIG_2")]
    public static extern bool Camera_getParameter__SWIG_2(HandleRef jarg1, string jarg2, ref bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getParameter__SWIG_3")]
    public static extern bool Camera_getParameter__SWIG_3(HandleRef jarg1, string jarg2, ref double jarg3);

    /// <summary>
    /// The bad pixel lists and the matrices below come back as raw addresses with no length or
    /// owner attached.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBadPixels")]
    public static extern IntPtr Camera_getBadPixels(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBadPixelsWithCalculatedCorrections")]
    public static extern IntPtr Camera_getBadPixelsWithCalculatedCorrections(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBadPixelsMatrix")]
    public static extern IntPtr Camera_getBadPixelsMatrix(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getREMatrix")]
    public static extern IntPtr Camera_getREMatrix(HandleRef jarg1);

    /// <summary>
    /// getCalibrationMatrix takes an int selector.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getCalibrationMatrix")]
    public static extern IntPtr Camera_getCalibrationMatrix(HandleRef jarg1, int jarg2);

    /// <summary>
    /// getCalibrationMatrixAvailable has an int form and an int-plus-bool form.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getCalibrationMatrixAvailable__SWIG_0")]
    public static extern bool Camera_getCalibrationMatrixAvailable__SWIG_0(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getCalibrationMatrixAvailable__SWIG_1")]
    public static extern bool Camera_getCalibrationMatrixAvailable__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);

    /// <summary>
    /// getCalibrationParameters returns an address, not a managed struct; its fields are read
    /// through the calibration_parameters_t accessors.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getCalibrationParameters")]
    public static extern IntPtr Camera_getCalibrationParameters(HandleRef jarg1);

    /// <summary>
    /// getCalibrationTemperature returns a double.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getCalibrationTemperature")]
    public static extern double Camera_getCalibrationTemperature(HandleRef jarg1);

    /// <summary>
    /// Resampled spatial and spectral sizes are uint exports separate from the raw sizes.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getResampledSpatialSize")]
    public static extern uint Camera_getResampledSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getResampledSpectralSize")]
    public static extern uint Camera_getResampledSpectralSize(HandleRef jarg1);

    /// <summary>
    /// getNextImage has forms taking an int and a uint, only an int, or nothing, and returns a
    /// native address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getNextImage__SWIG_0")]
    public static extern IntPtr Camera_getNextImage__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getNextImage__SWIG_1")]
    public static extern IntPtr Camera_getNextImage__SWIG_1(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getNextImage__SWIG_2")]
    public static extern IntPtr Camera_getNextImage__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// getNextImageCritical offers the same three argument forms as getNextImage.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getNextImageCritical__SWIG_0")]
    public static extern IntPtr Camera_getNextImageCritical__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getNextImageCritical__SWIG_1")]
    public static extern IntPtr Camera_getNextImageCritical__SWIG_1(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getNextImageCritical__SWIG_2")]
    public static extern IntPtr Camera_getNextImageCritical__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// The matrix corrections operate on the raw pixels that jarg2 points at, jarg3 of them. The
    /// int option and the optional bool select the correction, with trailing defaults dropped in
    /// the shorter overloads.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_0")]
    public static extern int Camera_applyMatrixCorrections__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, bool jarg5);

    /// <summary>
    /// This overload drops the trailing bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_1")]
    public static extern int Camera_applyMatrixCorrections__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

    /// <summary>
    /// This overload drops both the int and the bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_applyMatrixCorrections__SWIG_2")]
    public static extern int Camera_applyMatrixCorrections__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

    /// <summary>
    /// releaseImage takes only the camera handle, with no image handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_releaseImage")]
    public static extern void Camera_releaseImage(HandleRef jarg1);

    /// <summary>
    /// getBackgroundMatrix returns a raw address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundMatrix")]
    public static extern IntPtr Camera_getBackgroundMatrix(HandleRef jarg1);

    /// <summary>
    /// The age limit is set and read as a uint, while the age itself comes back as a signed long.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setBackgroundMatrixAgeLimit")]
    public static extern int Camera_setBackgroundMatrixAgeLimit(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundMatrixAgeLimit")]
    public static extern uint Camera_getBackgroundMatrixAgeLimit(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundMatrixAge")]
    public static extern long Camera_getBackgroundMatrixAge(HandleRef jarg1);

    /// <summary>
    /// monitorBackgroundMatrixAge takes a bool and returns nothing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_monitorBackgroundMatrixAge")]
    public static extern void Camera_monitorBackgroundMatrixAge(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// The standard deviation matrix and the spatial average come back as raw addresses; the
    /// overall average is a double.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundStdDeviationMatrix")]
    public static extern IntPtr Camera_getBackgroundStdDeviationMatrix(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundAverageDN")]
    public static extern double Camera_getBackgroundAverageDN(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getBackgroundAverageDNSpatial")]
    public static extern IntPtr Camera_getBackgroundAverageDNSpatial(HandleRef jarg1);

    /// <summary>
    /// setSaturationBands takes two uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setSaturationBands")]
    public static extern int Camera_setSaturationBands(HandleRef jarg1, uint jarg2, uint jarg3);

    /// <summary>
    /// getUseManualShutter returns a bool; the two setters below take bools and return ints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getUseManualShutter")]
    public static extern bool Camera_getUseManualShutter(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setManualShutterResponseRequired")]
    public static extern int Camera_setManualShutterResponseRequired(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setManualShutterStateOpen")]
    public static extern int Camera_setManualShutterStateOpen(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// setUseLegacyFrequencyDivider has four exports: bool, string, int, int; bool, string, int;
    /// bool, string; and bool, string, int, int, bool. The string crosses as a temporary narrow
    /// copy.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_0")]
    public static extern int Camera_setUseLegacyFrequencyDivider__SWIG_0(HandleRef jarg1, bool jarg2, string jarg3, int jarg4, int jarg5);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_1")]
    public static extern int Camera_setUseLegacyFrequencyDivider__SWIG_1(HandleRef jarg1, bool jarg2, string jarg3, int jarg4);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_2")]
    public static extern int Camera_setUseLegacyFrequencyDivider__SWIG_2(HandleRef jarg1, bool jarg2, string jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_setUseLegacyFrequencyDivider__SWIG_3")]
    public static extern int Camera_setUseLegacyFrequencyDivider__SWIG_3(HandleRef jarg1, bool jarg2, string jarg3, int jarg4, int jarg5, bool jarg6);

    /// <summary>
    /// getUseLegacyFrequencyDivider returns a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getUseLegacyFrequencyDivider")]
    public static extern bool Camera_getUseLegacyFrequencyDivider(HandleRef jarg1);

    /// <summary>
    /// useExternalTrigger is a separate export from getUseExternalTrigger, though both take only
    /// the handle and return bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_useExternalTrigger")]
    public static extern bool Camera_useExternalTrigger(HandleRef jarg1);

    /// <summary>
    /// getQEMatrix returns a raw address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getQEMatrix")]
    public static extern IntPtr Camera_getQEMatrix(HandleRef jarg1);

    /// <summary>
    /// The spectral calibration, full spectral calibration and spectral delta data are each offered
    /// as matrix, per band and per pixel: nine exports, all returning raw addresses with no
    /// argument.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralCalibrationMatrix")]
    public static extern IntPtr Camera_getSpectralCalibrationMatrix(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getFullSpectralCalibrationMatrix")]
    public static extern IntPtr Camera_getFullSpectralCalibrationMatrix(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralDeltaMatrix")]
    public static extern IntPtr Camera_getSpectralDeltaMatrix(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralCalibrationPerBand")]
    public static extern IntPtr Camera_getSpectralCalibrationPerBand(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getFullSpectralCalibrationPerBand")]
    public static extern IntPtr Camera_getFullSpectralCalibrationPerBand(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralDeltaPerBand")]
    public static extern IntPtr Camera_getSpectralDeltaPerBand(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralCalibrationPerPixel")]
    public static extern IntPtr Camera_getSpectralCalibrationPerPixel(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getFullSpectralCalibrationPerPixel")]
    public static extern IntPtr Camera_getFullSpectralCalibrationPerPixel(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getSpectralDeltaPerPixel")]
    public static extern IntPtr Camera_getSpectralDeltaPerPixel(HandleRef jarg1);

    /// <summary>
    /// getTemperatureCompensationModel returns a raw address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Camera_getTemperatureCompensationModel")]
    public static extern IntPtr Camera_getTemperatureCompensationModel(HandleRef jarg1);

    /// <summary>
    /// CameraManager has a constructor taking a string and one with no arguments.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_CameraManager__SWIG_0")]
    public static extern IntPtr new_CameraManager__SWIG_0(string jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_CameraManager__SWIG_1")]
    public static extern IntPtr new_CameraManager__SWIG_1();

    /// <summary>
    /// Releases the manager; camera addresses obtained from it through getCameraByIndex are native
    /// pointers that this call does not track.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_CameraManager")]
    public static extern void delete_CameraManager(HandleRef jarg1);

    /// <summary>
    /// setRecommendedProcessPriorities has forms with two bools, one bool, or none.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_0")]
    public static extern void CameraManager_setRecommendedProcessPriorities__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_1")]
    public static extern void CameraManager_setRecommendedProcessPriorities__SWIG_1(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_setRecommendedProcessPriorities__SWIG_2")]
    public static extern void CameraManager_setRecommendedProcessPriorities__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// readSettingsFromPath takes a string and returns nothing, so failure cannot be seen through
    /// this call.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_readSettingsFromPath")]
    public static extern void CameraManager_readSettingsFromPath(HandleRef jarg1, string jarg2);

    /// <summary>
    /// detectCameras has a no-argument form and a bool form, both returning nothing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_detectCameras__SWIG_0")]
    public static extern void CameraManager_detectCameras__SWIG_0(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_detectCameras__SWIG_1")]
    public static extern void CameraManager_detectCameras__SWIG_1(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// getExpectedCount and getCount are separate uints, so a caller can compare them after
    /// detection.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_getExpectedCount")]
    public static extern uint CameraManager_getExpectedCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_getCount")]
    public static extern uint CameraManager_getCount(HandleRef jarg1);

    /// <summary>
    /// getCameraByIndex takes a uint and returns a raw camera address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_getCameraByIndex")]
    public static extern IntPtr CameraManager_getCameraByIndex(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// getLibraryVersion takes no handle at all and returns a new managed string.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_CameraManager_getLibraryVersion")]
    public static extern string CameraManager_getLibraryVersion();

    /// <summary>
    /// FileReader is constructed with no arguments; open and close return bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FileReader")]
    public static extern IntPtr new_FileReader();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_FileReader")]
    public static extern void delete_FileReader(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_open")]
    public static extern bool FileReader_open(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_close")]
    public static extern bool FileReader_close(HandleRef jarg1);

    /// <summary>
    /// getImageCount returns a uint; getImage and getFloatImage take a uint index and return
    /// addresses.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getImageCount")]
    public static extern uint FileReader_getImageCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getImage")]
    public static extern IntPtr FileReader_getImage(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getFloatImage")]
    public static extern IntPtr FileReader_getFloatImage(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// The image offset is a uint, so it cannot describe an offset beyond 4294967295 bytes, about 4
    /// GiB.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getImageOffsetInBytes")]
    public static extern uint FileReader_getImageOffsetInBytes(HandleRef jarg1);

    /// <summary>
    /// getRawBinaryHeader returns a raw address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getRawBinaryHeader")]
    public static extern IntPtr FileReader_getRawBinaryHeader(HandleRef jarg1);

    /// <summary>
    /// getPropertyValue has a form that also writes a bool through ref and a form without it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getPropertyValue__SWIG_0")]
    public static extern string FileReader_getPropertyValue__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getPropertyValue__SWIG_1")]
    public static extern string FileReader_getPropertyValue__SWIG_1(HandleRef jarg1, string jarg2);

    /// <summary>
    /// getCalibrationMatrix takes an int; getCalibrationMatrixAvailable takes an int and returns
    /// bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getCalibrationMatrix")]
    public static extern IntPtr FileReader_getCalibrationMatrix(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getCalibrationMatrixAvailable")]
    public static extern bool FileReader_getCalibrationMatrixAvailable(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The start and end backgrounds and the bad pixels come back as addresses.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getBackgroundAtStart")]
    public static extern IntPtr FileReader_getBackgroundAtStart(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getBackgroundAtEnd")]
    public static extern IntPtr FileReader_getBackgroundAtEnd(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getBadPixels")]
    public static extern IntPtr FileReader_getBadPixels(HandleRef jarg1);

    /// <summary>
    /// Raw and resampled sizes are uint exports.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getSpatialSize")]
    public static extern uint FileReader_getSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getSpectralSize")]
    public static extern uint FileReader_getSpectralSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getResampledSpatialSize")]
    public static extern uint FileReader_getResampledSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getResampledSpectralSize")]
    public static extern uint FileReader_getResampledSpectralSize(HandleRef jarg1);

    /// <summary>
    /// Integration time and frame period are uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getIntegrationTime")]
    public static extern uint FileReader_getIntegrationTime(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getFramePeriod")]
    public static extern uint FileReader_getFramePeriod(HandleRef jarg1);

    /// <summary>
    /// getCalibrationParameters returns an address readable through the calibration_parameters_t
    /// accessors.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getCalibrationParameters")]
    public static extern IntPtr FileReader_getCalibrationParameters(HandleRef jarg1);

    /// <summary>
    /// Calibration, start and end temperatures are doubles.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getCalibrationTemperature")]
    public static extern double FileReader_getCalibrationTemperature(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getTemperatureAtStart")]
    public static extern double FileReader_getTemperatureAtStart(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getTemperatureAtEnd")]
    public static extern double FileReader_getTemperatureAtEnd(HandleRef jarg1);

    /// <summary>
    /// getDataIgnoreValue returns a float, with an optional ref bool beside it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getDataIgnoreValue__SWIG_0")]
    public static extern float FileReader_getDataIgnoreValue__SWIG_0(HandleRef jarg1, ref bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getDataIgnoreValue__SWIG_1")]
    public static extern float FileReader_getDataIgnoreValue__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Property key counts and indexes are ulong here, wider than the uint counts used elsewhere.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getPropertyKeyCount")]
    public static extern ulong FileReader_getPropertyKeyCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getPropertyKeyNameByIndex")]
    public static extern string FileReader_getPropertyKeyNameByIndex(HandleRef jarg1, ulong jarg2);

    /// <summary>
    /// Double matrix names are enumerated by a ulong count and a ulong index.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getDoubleMatrixCount")]
    public static extern ulong FileReader_getDoubleMatrixCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getDoubleMatrixKeyNameByIndex")]
    public static extern string FileReader_getDoubleMatrixKeyNameByIndex(HandleRef jarg1, ulong jarg2);

    /// <summary>
    /// Int matrix names use the same ulong count-and-index pattern.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getIntMatrixCount")]
    public static extern ulong FileReader_getIntMatrixCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getIntMatrixKeyNameByIndex")]
    public static extern string FileReader_getIntMatrixKeyNameByIndex(HandleRef jarg1, ulong jarg2);

    /// <summary>
    /// getIntMatrix takes a string key, with or without a ref bool, and returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getIntMatrix__SWIG_0")]
    public static extern IntPtr FileReader_getIntMatrix__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getIntMatrix__SWIG_1")]
    public static extern IntPtr FileReader_getIntMatrix__SWIG_1(HandleRef jarg1, string jarg2);

    /// <summary>
    /// getDoubleMatrix follows the same form as getIntMatrix.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getDoubleMatrix__SWIG_0")]
    public static extern IntPtr FileReader_getDoubleMatrix__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileReader_getDoubleMatrix__SWIG_1")]
    public static extern IntPtr FileReader_getDoubleMatrix__SWIG_1(HandleRef jarg1, string jarg2);

    /// <summary>
    /// FileWriter has a bool constructor and a no-argument one.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FileWriter__SWIG_0")]
    public static extern IntPtr new_FileWriter__SWIG_0(bool jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FileWriter__SWIG_1")]
    public static extern IntPtr new_FileWriter__SWIG_1();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_FileWriter")]
    public static extern void delete_FileWriter(HandleRef jarg1);

    /// <summary>
    /// open has a string-plus-bool form and a string-only form.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_open__SWIG_0")]
    public static extern bool FileWriter_open__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_open__SWIG_1")]
    public static extern bool FileWriter_open__SWIG_1(HandleRef jarg1, string jarg2);

    /// <summary>
    /// writeHeader _0 and _2 have identical parameter lists, as do _1 and _3. Only the export name
    /// selects which native overload runs, so swapping them compiles but calls the other one.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeHeader__SWIG_0")]
    public static extern bool FileWriter_writeHeader__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeHeader__SWIG_1")]
    public static extern bool FileWriter_writeHeader__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeHeader__SWIG_2")]
    public static extern bool FileWriter_writeHeader__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeHeader__SWIG_3")]
    public static extern bool FileWriter_writeHeader__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3);

    /// <summary>
    /// ref byte hands native code the address of one byte. Passed as the first element of a byte
    /// array alongside the uint count, it gives native code a pointer to contiguous bytes.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeSaturated")]
    public static extern bool FileWriter_writeSaturated(HandleRef jarg1, ref byte jarg2, uint jarg3);

    /// <summary>
    /// replaceMatrix takes a string key, the address of a double and a uint count, the same
    /// pointer-plus-count idiom as writeSaturated.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_replaceMatrix")]
    public static extern bool FileWriter_replaceMatrix(HandleRef jarg1, string jarg2, ref double jarg3, uint jarg4);

    /// <summary>
    /// Start and end temperatures are written as doubles.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeStartTemperature")]
    public static extern bool FileWriter_writeStartTemperature(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeEndTemperature")]
    public static extern bool FileWriter_writeEndTemperature(HandleRef jarg1, double jarg2);

    /// <summary>
    /// The acquisition date and start and stop times each take three ushorts, 0 to 65535 per part.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_setAcquisitionDate")]
    public static extern bool FileWriter_setAcquisitionDate(HandleRef jarg1, ushort jarg2, ushort jarg3, ushort jarg4);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_setAcquisitionStartTime")]
    public static extern bool FileWriter_setAcquisitionStartTime(HandleRef jarg1, ushort jarg2, ushort jarg3, ushort jarg4);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_setAcquisitionStopTime")]
    public static extern bool FileWriter_setAcquisitionStopTime(HandleRef jarg1, ushort jarg2, ushort jarg3, ushort jarg4);

    /// <summary>
    /// close returns a bool reporting the native outcome.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_close")]
    public static extern bool FileWriter_close(HandleRef jarg1);

    /// <summary>
    /// The ushort array and its uint count are passed separately because LPArray carries no length.
    /// A blittable array is pinned and passed by address, so native code reads the caller's data in
    /// place.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeImage")]
    public static extern bool FileWriter_writeImage(HandleRef jarg1, [Out, MarshalAs(UnmanagedType.LPArray)] ushort[] jarg2, uint jarg3);

    /// <summary>
    /// The float array follows the same pointer-plus-count pattern.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeFloatImage")]
    public static extern bool FileWriter_writeFloatImage(HandleRef jarg1, [Out, MarshalAs(UnmanagedType.LPArray)] float[] jarg2, uint jarg3);

    /// <summary>
    /// This writeHeader form takes a byte array and a uint count instead of a handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FileWriter_writeHeader__SWIG_4")]
    public static extern bool FileWriter_writeHeader__SWIG_4(HandleRef jarg1, [Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2, uint jarg3);

    /// <summary>
    /// BinaryHeader is built from a byte array and a uint count passed by address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_BinaryHeader")]
    public static extern IntPtr new_BinaryHeader([Out, MarshalAs(UnmanagedType.LPArray)] byte[] jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_BinaryHeader")]
    public static extern void delete_BinaryHeader(HandleRef jarg1);

    /// <summary>
    /// getRawBinaryHeader returns a raw address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getRawBinaryHeader")]
    public static extern IntPtr BinaryHeader_getRawBinaryHeader(HandleRef jarg1);

    /// <summary>
    /// The calibration matrix is set by int selector plus handle, read back as an address, and its
    /// availability flag is set and read by int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setCalibrationMatrix__SWIG_0")]
    public static extern bool BinaryHeader_setCalibrationMatrix__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getCalibrationMatrix")]
    public static extern IntPtr BinaryHeader_getCalibrationMatrix(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setCalibrationMatrixAvailable")]
    public static extern bool BinaryHeader_setCalibrationMatrixAvailable(HandleRef jarg1, int jarg2, bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getCalibrationMatrixAvailable")]
    public static extern bool BinaryHeader_getCalibrationMatrixAvailable(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The start background, end background and bad pixels each have a handle setter and an address
    /// getter.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setBackgroundAtStart__SWIG_0")]
    public static extern bool BinaryHeader_setBackgroundAtStart__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getBackgroundAtStart")]
    public static extern IntPtr BinaryHeader_getBackgroundAtStart(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setBackgroundAtEnd__SWIG_0")]
    public static extern bool BinaryHeader_setBackgroundAtEnd__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getBackgroundAtEnd")]
    public static extern IntPtr BinaryHeader_getBackgroundAtEnd(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setBadPixels__SWIG_0")]
    public static extern bool BinaryHeader_setBadPixels__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getBadPixels")]
    public static extern IntPtr BinaryHeader_getBadPixels(HandleRef jarg1);

    /// <summary>
    /// Spatial and spectral sizes are set as uints, returning bool, and read back as uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setSpatialSize")]
    public static extern bool BinaryHeader_setSpatialSize(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getSpatialSize")]
    public static extern uint BinaryHeader_getSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setSpectralSize")]
    public static extern bool BinaryHeader_setSpectralSize(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getSpectralSize")]
    public static extern uint BinaryHeader_getSpectralSize(HandleRef jarg1);

    /// <summary>
    /// Resampled sizes, integration time and frame period are uint getters.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getResampledSpatialSize")]
    public static extern uint BinaryHeader_getResampledSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getResampledSpectralSize")]
    public static extern uint BinaryHeader_getResampledSpectralSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getIntegrationTime")]
    public static extern uint BinaryHeader_getIntegrationTime(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getFramePeriod")]
    public static extern uint BinaryHeader_getFramePeriod(HandleRef jarg1);

    /// <summary>
    /// getCalibrationParameters returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getCalibrationParameters")]
    public static extern IntPtr BinaryHeader_getCalibrationParameters(HandleRef jarg1);

    /// <summary>
    /// Calibration, start and end temperatures are doubles.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getCalibrationTemperature")]
    public static extern double BinaryHeader_getCalibrationTemperature(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getTemperatureAtStart")]
    public static extern double BinaryHeader_getTemperatureAtStart(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getTemperatureAtEnd")]
    public static extern double BinaryHeader_getTemperatureAtEnd(HandleRef jarg1);

    /// <summary>
    /// getPropertyValue takes a string key with or without a ref bool; setPropertyValue takes key
    /// and value strings.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_0")]
    public static extern string BinaryHeader_getPropertyValue__SWIG_0(HandleRef jarg1, string jarg2, ref bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_getPropertyValue__SWIG_1")]
    public static extern string BinaryHeader_getPropertyValue__SWIG_1(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setPropertyValue")]
    public static extern bool BinaryHeader_setPropertyValue(HandleRef jarg1, string jarg2, string jarg3);

    /// <summary>
    /// These _SWIG_1 setters take the address of a first element plus a uint count instead of a
    /// handle, the pointer-plus-count idiom used by FileWriter.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setCalibrationMatrix__SWIG_1")]
    public static extern bool BinaryHeader_setCalibrationMatrix__SWIG_1(HandleRef jarg1, int jarg2, ref double jarg3, uint jarg4);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setBadPixels__SWIG_1")]
    public static extern bool BinaryHeader_setBadPixels__SWIG_1(HandleRef jarg1, ref int jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setBackgroundAtStart__SWIG_1")]
    public static extern bool BinaryHeader_setBackgroundAtStart__SWIG_1(HandleRef jarg1, ref double jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_BinaryHeader_setBackgroundAtEnd__SWIG_1")]
    public static extern bool BinaryHeader_setBackgroundAtEnd__SWIG_1(HandleRef jarg1, ref double jarg2, uint jarg3);

    /// <summary>
    /// The Logger exports createInstance, isCreated and getInstance take no handle, so they act on
    /// state held by the native library rather than by any managed object.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_createInstance__SWIG_0")]
    public static extern void Logger_createInstance__SWIG_0();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_createInstance__SWIG_1")]
    public static extern void Logger_createInstance__SWIG_1(bool jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_isCreated")]
    public static extern bool Logger_isCreated();

    /// <summary>
    /// getInstance returns a raw address; the other Logger calls need it wrapped in a HandleRef.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_getInstance")]
    public static extern IntPtr Logger_getInstance();

    /// <summary>
    /// addTimestampedMessage takes an int and a string; the string crosses as a temporary copy.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_addTimestampedMessage")]
    public static extern void Logger_addTimestampedMessage(HandleRef jarg1, int jarg2, string jarg3);

    /// <summary>
    /// openLogFile has forms with two strings, one string, or none.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_openLogFile__SWIG_0")]
    public static extern bool Logger_openLogFile__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_openLogFile__SWIG_1")]
    public static extern bool Logger_openLogFile__SWIG_1(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_openLogFile__SWIG_2")]
    public static extern bool Logger_openLogFile__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// closeLogFile returns nothing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Logger_closeLogFile")]
    public static extern void Logger_closeLogFile(HandleRef jarg1);

    /// <summary>
    /// Recorder has a bool constructor and a no-argument one.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_Recorder__SWIG_0")]
    public static extern IntPtr new_Recorder__SWIG_0(bool jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_Recorder__SWIG_1")]
    public static extern IntPtr new_Recorder__SWIG_1();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_Recorder")]
    public static extern void delete_Recorder(HandleRef jarg1);

    /// <summary>
    /// setCamera takes a camera handle; that camera must stay live while the recorder uses it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setCamera")]
    public static extern int Recorder_setCamera(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// setWaitForStageTargetSpeedReached takes a bool and returns an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setWaitForStageTargetSpeedReached")]
    public static extern int Recorder_setWaitForStageTargetSpeedReached(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// setStopStageWhenComplete takes a stage handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setStopStageWhenComplete")]
    public static extern int Recorder_setStopStageWhenComplete(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The destination path crosses as a temporary narrow string.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setDestinationPath")]
    public static extern int Recorder_setDestinationPath(HandleRef jarg1, string jarg2);

    /// <summary>
    /// setAutoStopAfterFrames and setSkipFirstFrames take signed ints, so negative values pass
    /// through to native code.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setAutoStopAfterFrames")]
    public static extern int Recorder_setAutoStopAfterFrames(HandleRef jarg1, int jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setSkipFirstFrames")]
    public static extern int Recorder_setSkipFirstFrames(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Test scan and saturation matrix writing are bool settings.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setTestScan")]
    public static extern int Recorder_setTestScan(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setWriteSaturationMatrix")]
    public static extern int Recorder_setWriteSaturationMatrix(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// setCalculateBackgroundAtEnd has forms with bool and uint, bool alone, or bool, uint and
    /// bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setCalculateBackgroundAtEnd__SWIG_0")]
    public static extern int Recorder_setCalculateBackgroundAtEnd__SWIG_0(HandleRef jarg1, bool jarg2, uint jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setCalculateBackgroundAtEnd__SWIG_1")]
    public static extern int Recorder_setCalculateBackgroundAtEnd__SWIG_1(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setCalculateBackgroundAtEnd__SWIG_2")]
    public static extern int Recorder_setCalculateBackgroundAtEnd__SWIG_2(HandleRef jarg1, bool jarg2, uint jarg3, bool jarg4);

    /// <summary>
    /// setBlockBackgroundAtEnd takes a bool; setImageOptions takes an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setBlockBackgroundAtEnd")]
    public static extern int Recorder_setBlockBackgroundAtEnd(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setImageOptions")]
    public static extern int Recorder_setImageOptions(HandleRef jarg1, int jarg2);

    /// <summary>
    /// setComment crosses as a temporary narrow string.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_setComment")]
    public static extern int Recorder_setComment(HandleRef jarg1, string jarg2);

    /// <summary>
    /// start, stop and getStatus return ints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_start")]
    public static extern int Recorder_start(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_stop")]
    public static extern int Recorder_stop(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_getStatus")]
    public static extern int Recorder_getStatus(HandleRef jarg1);

    /// <summary>
    /// getFramesWritten returns a ulong counter.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_getFramesWritten")]
    public static extern ulong Recorder_getFramesWritten(HandleRef jarg1);

    /// <summary>
    /// Current and first host timestamps are ulongs.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_getCurrentTimestampHost")]
    public static extern ulong Recorder_getCurrentTimestampHost(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Recorder_getFirstTimestampHost")]
    public static extern ulong Recorder_getFirstTimestampHost(HandleRef jarg1);

    /// <summary>
    /// Stage has no constructor export; handles come from StageManager_getStageByIndex.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_Stage")]
    public static extern void delete_Stage(HandleRef jarg1);

    /// <summary>
    /// setSpeed takes a double; getSpeed writes one through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_setSpeed")]
    public static extern int Stage_setSpeed(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getSpeed")]
    public static extern int Stage_getSpeed(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// Acceleration, deceleration, max speed and absolute limits are each read through a ref double
    /// alongside an int result.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getAcceleration")]
    public static extern int Stage_getAcceleration(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getDeceleration")]
    public static extern int Stage_getDeceleration(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getMaxSpeed")]
    public static extern int Stage_getMaxSpeed(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getAbsoluteMax")]
    public static extern int Stage_getAbsoluteMax(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getAbsoluteMin")]
    public static extern int Stage_getAbsoluteMin(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// getRecommendedMovementSpeed writes a double through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getRecommendedMovementSpeed")]
    public static extern int Stage_getRecommendedMovementSpeed(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// moveRelative and moveAbsolute both take one double and differ only by export.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_moveRelative")]
    public static extern int Stage_moveRelative(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_moveAbsolute")]
    public static extern int Stage_moveAbsolute(HandleRef jarg1, double jarg2);

    /// <summary>
    /// moveHome, moveLeft and moveRight take only the stage handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_moveHome")]
    public static extern int Stage_moveHome(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_moveLeft")]
    public static extern int Stage_moveLeft(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_moveRight")]
    public static extern int Stage_moveRight(HandleRef jarg1);

    /// <summary>
    /// setCurrentAs takes a double; setCurrentAsZero takes nothing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_setCurrentAs")]
    public static extern int Stage_setCurrentAs(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_setCurrentAsZero")]
    public static extern int Stage_setCurrentAsZero(HandleRef jarg1);

    /// <summary>
    /// getPosition and getEncoderPosition write doubles; getRawEncoderPosition writes an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getPosition")]
    public static extern int Stage_getPosition(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getEncoderPosition")]
    public static extern int Stage_getEncoderPosition(HandleRef jarg1, ref double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getRawEncoderPosition")]
    public static extern int Stage_getRawEncoderPosition(HandleRef jarg1, ref int jarg2);

    /// <summary>
    /// stop takes only the stage handle.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_stop")]
    public static extern int Stage_stop(HandleRef jarg1);

    /// <summary>
    /// isMoving writes one bool through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_isMoving")]
    public static extern int Stage_isMoving(HandleRef jarg1, ref bool jarg2);

    /// <summary>
    /// getMoveStatus and getEndStop each write two bools through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getMoveStatus")]
    public static extern int Stage_getMoveStatus(HandleRef jarg1, ref bool jarg2, ref bool jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getEndStop")]
    public static extern int Stage_getEndStop(HandleRef jarg1, ref bool jarg2, ref bool jarg3);

    /// <summary>
    /// Unlike most arguments here, jarg3 is a plain IntPtr, so no managed owner is kept alive
    /// during the call; the other form omits it.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_setPeriodicMovementCheckRequired__SWIG_0")]
    public static extern int Stage_setPeriodicMovementCheckRequired__SWIG_0(HandleRef jarg1, bool jarg2, IntPtr jarg3);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_setPeriodicMovementCheckRequired__SWIG_1")]
    public static extern int Stage_setPeriodicMovementCheckRequired__SWIG_1(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// getMoveStatusFromPeriodicChecker returns a bool as well as writing two through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getMoveStatusFromPeriodicChecker")]
    public static extern bool Stage_getMoveStatusFromPeriodicChecker(HandleRef jarg1, ref bool jarg2, ref bool jarg3);

    /// <summary>
    /// isConnected writes a bool through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_isConnected")]
    public static extern int Stage_isConnected(HandleRef jarg1, ref bool jarg2);

    /// <summary>
    /// getUnits, getType and the direction labels return text through out strings with an int
    /// result.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getUnits")]
    public static extern int Stage_getUnits(HandleRef jarg1, out string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getType")]
    public static extern int Stage_getType(HandleRef jarg1, out string jarg2);

    /// <summary>
    /// getId returns a new managed string.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getId")]
    public static extern string Stage_getId(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getNegativeDirectionLabel")]
    public static extern int Stage_getNegativeDirectionLabel(HandleRef jarg1, out string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Stage_getPositiveDirectionLabel")]
    public static extern int Stage_getPositiveDirectionLabel(HandleRef jarg1, out string jarg2);

    /// <summary>
    /// StageManager has a string constructor and a no-argument one.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_StageManager__SWIG_0")]
    public static extern IntPtr new_StageManager__SWIG_0(string jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_StageManager__SWIG_1")]
    public static extern IntPtr new_StageManager__SWIG_1();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_StageManager")]
    public static extern void delete_StageManager(HandleRef jarg1);

    /// <summary>
    /// readStagesConfigFile and detectStages return nothing.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_StageManager_readStagesConfigFile")]
    public static extern void StageManager_readStagesConfigFile(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_StageManager_detectStages")]
    public static extern void StageManager_detectStages(HandleRef jarg1);

    /// <summary>
    /// getStageCount returns a uint; getStageByIndex takes a uint and returns a stage address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_StageManager_getStageCount")]
    public static extern uint StageManager_getStageCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_StageManager_getStageByIndex")]
    public static extern IntPtr StageManager_getStageByIndex(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Lidar has no constructor export here; instances come from LidarManager_getLidarByIndex.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_Lidar")]
    public static extern void delete_Lidar(HandleRef jarg1);

    /// <summary>
    /// start and stop return bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Lidar_start")]
    public static extern bool Lidar_start(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Lidar_stop")]
    public static extern bool Lidar_stop(HandleRef jarg1);

    /// <summary>
    /// getPacket returns a raw address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Lidar_getPacket")]
    public static extern IntPtr Lidar_getPacket(HandleRef jarg1);

    /// <summary>
    /// getType returns an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Lidar_getType")]
    public static extern int Lidar_getType(HandleRef jarg1);

    /// <summary>
    /// LidarManager has a no-argument constructor.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_LidarManager")]
    public static extern IntPtr new_LidarManager();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_LidarManager")]
    public static extern void delete_LidarManager(HandleRef jarg1);

    /// <summary>
    /// readLidarConfigFile takes a string; detectLidarsFromConfig and addLidarFromType return
    /// bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LidarManager_readLidarConfigFile")]
    public static extern bool LidarManager_readLidarConfigFile(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LidarManager_detectLidarsFromConfig")]
    public static extern bool LidarManager_detectLidarsFromConfig(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LidarManager_addLidarFromType")]
    public static extern bool LidarManager_addLidarFromType(HandleRef jarg1, int jarg2);

    /// <summary>
    /// getLidarCount returns a uint; getLidarByIndex returns a lidar address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LidarManager_getLidarCount")]
    public static extern uint LidarManager_getLidarCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_LidarManager_getLidarByIndex")]
    public static extern IntPtr LidarManager_getLidarByIndex(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// internal_debug_serial takes an int, a handle and two strings, with no owning object handle
    /// of its own.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_internal_debug_serial")]
    public static extern bool internal_debug_serial(int jarg1, HandleRef jarg2, string jarg3, string jarg4);

    /// <summary>
    /// ProfileReader is constructed with no arguments.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ProfileReader")]
    public static extern IntPtr new_ProfileReader();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ProfileReader")]
    public static extern void delete_ProfileReader(HandleRef jarg1);

    /// <summary>
    /// open and close return bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileReader_open")]
    public static extern bool ProfileReader_open(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileReader_close")]
    public static extern bool ProfileReader_close(HandleRef jarg1);

    /// <summary>
    /// isUniformProfile returns a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileReader_isUniformProfile")]
    public static extern bool ProfileReader_isUniformProfile(HandleRef jarg1);

    /// <summary>
    /// getProfileNumber _0 takes a uint, _1 takes a uint and two handles; getUniformProfileNumber
    /// takes a uint. All return addresses.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileReader_getProfileNumber__SWIG_0")]
    public static extern IntPtr ProfileReader_getProfileNumber__SWIG_0(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileReader_getUniformProfileNumber")]
    public static extern IntPtr ProfileReader_getUniformProfileNumber(HandleRef jarg1, uint jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileReader_getProfileNumber__SWIG_1")]
    public static extern IntPtr ProfileReader_getProfileNumber__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

    /// <summary>
    /// getProfileCount returns a uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileReader_getProfileCount")]
    public static extern uint ProfileReader_getProfileCount(HandleRef jarg1);

    /// <summary>
    /// ProfilerManager has a string constructor and a no-argument one.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ProfilerManager__SWIG_0")]
    public static extern IntPtr new_ProfilerManager__SWIG_0(string jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ProfilerManager__SWIG_1")]
    public static extern IntPtr new_ProfilerManager__SWIG_1();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ProfilerManager")]
    public static extern void delete_ProfilerManager(HandleRef jarg1);

    /// <summary>
    /// readProfilerConfigFile and detectProfilers return bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfilerManager_readProfilerConfigFile")]
    public static extern bool ProfilerManager_readProfilerConfigFile(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfilerManager_detectProfilers")]
    public static extern bool ProfilerManager_detectProfilers(HandleRef jarg1);

    /// <summary>
    /// getProfilerCount returns a uint; getProfilerByIndex returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfilerManager_getProfilerCount")]
    public static extern uint ProfilerManager_getProfilerCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfilerManager_getProfilerByIndex")]
    public static extern IntPtr ProfilerManager_getProfilerByIndex(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// ProfileWriter is constructed with no arguments.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_ProfileWriter")]
    public static extern IntPtr new_ProfileWriter();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_ProfileWriter")]
    public static extern void delete_ProfileWriter(HandleRef jarg1);

    /// <summary>
    /// open and close return bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileWriter_open")]
    public static extern bool ProfileWriter_open(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileWriter_close")]
    public static extern bool ProfileWriter_close(HandleRef jarg1);

    /// <summary>
    /// addUniformProfileLine takes a line handle and returns a bool.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_ProfileWriter_addUniformProfileLine")]
    public static extern bool ProfileWriter_addUniformProfileLine(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Profiler3D has no constructor export here; instances come from
    /// ProfilerManager_getProfilerByIndex.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_Profiler3D")]
    public static extern void delete_Profiler3D(HandleRef jarg1);

    /// <summary>
    /// init, start and stop return ints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Profiler3D_init")]
    public static extern int Profiler3D_init(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Profiler3D_start")]
    public static extern int Profiler3D_start(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Profiler3D_stop")]
    public static extern int Profiler3D_stop(HandleRef jarg1);

    /// <summary>
    /// getUniformProfile returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_Profiler3D_getUniformProfile")]
    public static extern IntPtr Profiler3D_getUniformProfile(HandleRef jarg1);

    /// <summary>
    /// FTIRCamera has no constructor export here; instances come from
    /// FTIRCameraManager_getCameraByIndex.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_FTIRCamera")]
    public static extern void delete_FTIRCamera(HandleRef jarg1);

    /// <summary>
    /// lessThan and equals compare natively, as for Camera.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_lessThan")]
    public static extern bool FTIRCamera_lessThan(HandleRef jarg1, HandleRef jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_equals")]
    public static extern bool FTIRCamera_equals(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Calibration, measurement and recording each have start and stop exports returning ints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_startCalibration")]
    public static extern int FTIRCamera_startCalibration(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_stopCalibration")]
    public static extern int FTIRCamera_stopCalibration(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_startMeasurement")]
    public static extern int FTIRCamera_startMeasurement(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_stopMeasurement")]
    public static extern int FTIRCamera_stopMeasurement(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_startRecording")]
    public static extern int FTIRCamera_startRecording(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_stopRecording")]
    public static extern int FTIRCamera_stopRecording(HandleRef jarg1);

    /// <summary>
    /// setIntegrationTime takes a double here, unlike Camera's uint.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_setIntegrationTime")]
    public static extern int FTIRCamera_setIntegrationTime(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getIntegrationTime")]
    public static extern int FTIRCamera_getIntegrationTime(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// Spectral resolution is set as a double and read through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_setSpectralResolution")]
    public static extern int FTIRCamera_setSpectralResolution(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getSpectralResolution")]
    public static extern int FTIRCamera_getSpectralResolution(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// getTemperature writes a double through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getTemperature")]
    public static extern int FTIRCamera_getTemperature(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// Preview has start and stop exports; getPreview returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_startPreview")]
    public static extern int FTIRCamera_startPreview(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_stopPreview")]
    public static extern int FTIRCamera_stopPreview(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getPreview")]
    public static extern IntPtr FTIRCamera_getPreview(HandleRef jarg1);

    /// <summary>
    /// The distance setpoint is a double set directly and read through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_setDistanceSetpoint")]
    public static extern int FTIRCamera_setDistanceSetpoint(HandleRef jarg1, double jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getDistanceSetpoint")]
    public static extern int FTIRCamera_getDistanceSetpoint(HandleRef jarg1, ref double jarg2);

    /// <summary>
    /// Keep distance setpoint is set as a bool and read through ref.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_setKeepDistanceSetpoint")]
    public static extern int FTIRCamera_setKeepDistanceSetpoint(HandleRef jarg1, bool jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getKeepDistanceSetpoint")]
    public static extern int FTIRCamera_getKeepDistanceSetpoint(HandleRef jarg1, ref bool jarg2);

    /// <summary>
    /// getState returns an int; getId returns a new managed string.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getState")]
    public static extern int FTIRCamera_getState(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getId")]
    public static extern string FTIRCamera_getId(HandleRef jarg1);

    /// <summary>
    /// clearDatacubes returns an int.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_clearDatacubes")]
    public static extern int FTIRCamera_clearDatacubes(HandleRef jarg1);

    /// <summary>
    /// getDatacubeCount returns a uint; getDatacube takes a uint and returns a string.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getDatacubeCount")]
    public static extern uint FTIRCamera_getDatacubeCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getDatacube")]
    public static extern string FTIRCamera_getDatacube(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// getDatacubes returns a raw address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCamera_getDatacubes")]
    public static extern IntPtr FTIRCamera_getDatacubes(HandleRef jarg1);

    /// <summary>
    /// FTIRCameraManager has a string constructor and a no-argument one.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FTIRCameraManager__SWIG_0")]
    public static extern IntPtr new_FTIRCameraManager__SWIG_0(string jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FTIRCameraManager__SWIG_1")]
    public static extern IntPtr new_FTIRCameraManager__SWIG_1();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_FTIRCameraManager")]
    public static extern void delete_FTIRCameraManager(HandleRef jarg1);

    /// <summary>
    /// readCameraConfigFile and detectCameras return bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCameraManager_readCameraConfigFile")]
    public static extern bool FTIRCameraManager_readCameraConfigFile(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCameraManager_detectCameras")]
    public static extern bool FTIRCameraManager_detectCameras(HandleRef jarg1);

    /// <summary>
    /// getCameraCount returns a uint; getCameraByIndex returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCameraManager_getCameraCount")]
    public static extern uint FTIRCameraManager_getCameraCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRCameraManager_getCameraByIndex")]
    public static extern IntPtr FTIRCameraManager_getCameraByIndex(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// FTIRReader is constructed with no arguments.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_new_FTIRReader")]
    public static extern IntPtr new_FTIRReader();

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_delete_FTIRReader")]
    public static extern void delete_FTIRReader(HandleRef jarg1);

    /// <summary>
    /// open and close return bools.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_open")]
    public static extern bool FTIRReader_open(HandleRef jarg1, string jarg2);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_close")]
    public static extern bool FTIRReader_close(HandleRef jarg1);

    /// <summary>
    /// Image count and sizes are uints.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_getImageCount")]
    public static extern uint FTIRReader_getImageCount(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_getSpatialSize")]
    public static extern uint FTIRReader_getSpatialSize(HandleRef jarg1);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_getSpectralSize")]
    public static extern uint FTIRReader_getSpectralSize(HandleRef jarg1);

    /// <summary>
    /// getDatacubeId returns a signed long.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_getDatacubeId")]
    public static extern long FTIRReader_getDatacubeId(HandleRef jarg1);

    /// <summary>
    /// getSpectralCalibrationMatrix returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_getSpectralCalibrationMatrix")]
    public static extern IntPtr FTIRReader_getSpectralCalibrationMatrix(HandleRef jarg1);

    /// <summary>
    /// getImage takes a uint index and returns an address.
    /// </summary>
    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="CSharp_zalnetia_FTIRReader_getImage")]
    public static extern IntPtr FTIRReader_getImage(HandleRef jarg1, uint jarg2);
}
}
