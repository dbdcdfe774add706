/*
 * Declares the integer status and option codes of the zalnetia namespace. In the status enums,
 * zero and positive values mark progress or normal states. Negative values mark failures, stop
 * reasons or absent and invalid settings, and InitStatus also uses -999 for not started.
 */
namespace zalnetia
{


    public enum InitStatus
    {
        ZALNETIA_INIT_PENDING_DETECTION = 1,
        ZALNETIA_INIT_PENDING_ELECTRONICS = 2,
        ZALNETIA_INIT_PENDING_SENSOR = 3,
        ZALNETIA_INIT_PENDING_TRANSPORT = 4,
        ZALNETIA_INIT_OK = 5,
        /// <summary>
        /// Each failure code is the negation of the pending stage it failed in. For example,
        /// failing at the sensor stage (3) gives -3.
        /// </summary>
        ZALNETIA_INIT_FAILED_DETECTION = -1,
        ZALNETIA_INIT_FAILED_ELECTRONICS = -2,
        ZALNETIA_INIT_FAILED_SENSOR = -3,
        ZALNETIA_INIT_FAILED_TRANSPORT = -4,
        /// <summary>
        /// Lies far outside the -4 to 5 range used by the stage codes.
        /// </summary>
        ZALNETIA_INIT_NOT_STARTED = -999,
    }

    public enum RecordingStatus
    {
        /// <summary>
        /// PENDING_START is 0, so a default RecordingStatus value reads as pending start.
        /// </summary>
        ZALNETIA_RECORDING_PENDING_START = 0,
        ZALNETIA_RECORDING_STARTED = 1,
        ZALNETIA_RECORDING_PENDING_STOP = 2,
        ZALNETIA_RECORDING_STOPPED = 3,
        ZALNETIA_RECORDING_BACKGROUND_AT_END_BLOCKED = 4,
        /// <summary>
        /// Stop reasons start at -4. No members are defined for -1 to -3, so casting those integers
        /// gives unnamed values.
        /// </summary>
        ZALNETIA_RECORDING_STOPPED_BY_LOST_FRAMES = -4,
        ZALNETIA_RECORDING_STOPPED_DUE_TO_WRITE_FAIL = -5,
        ZALNETIA_RECORDING_STOPPED_DUE_TO_OVERFLOW = -6,
    }

    public enum ImageOptions
    {
        ZALNETIA_RAW = 0,
        ZALNETIA_BGSUB = 1,
        ZALNETIA_RE = 2,
        ZALNETIA_RAW_BP = 3,
        /// <summary>
        /// The HSNR entries at 4 to 6 repeat RAW, RE and RAW_BP in the same order, with no BGSUB
        /// counterpart.
        /// </summary>
        ZALNETIA_HSNR_RAW = 4,
        ZALNETIA_HSNR_RE = 5,
        ZALNETIA_HSNR_RAW_BP = 6,
    }

    public enum GainMode
    {
        ZALNETIA_GAINMODE_LOW = 0,
        ZALNETIA_GAINMODE_MEDIUM = 1,
        ZALNETIA_GAINMODE_HIGH = 2,
        /// <summary>
        /// Only the three real modes are zero or above, so a value &gt;= 0 check separates them
        /// from NONE and INVALID.
        /// </summary>
        ZALNETIA_GAINMODE_NONE = -1,
        ZALNETIA_GAINMODE_INVALID = -2
    }

    public enum LidarRecordingStatus
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 of this enum matches no named member.
        /// </summary>
        ZALNETIA_LIDAR_RECORDING_STOPPED = 1,
        ZALNETIA_LIDAR_RECORDING_PENDING_START = 2,
        ZALNETIA_LIDAR_RECORDING_STARTED = 3,
        ZALNETIA_LIDAR_RECORDING_PENDING_STOP = 4,
        ZALNETIA_LIDAR_RECORDING_FAILED_TO_OPEN_FILE = -1,
        ZALNETIA_LIDAR_RECORDING_FAILED_TO_WRITE = -2
    }
}
