/*
 * Status codes for the zalnetia calls. Success is the single positive value 1000, and every
 * failure is negative. Failures are grouped by subsystem into blocks a thousand apart, from -1000
 * for init through -11000 for the line profiler. Small generic codes run from -1 to -5, and -99999
 * marks anything not implemented. A caller can read the subsystem from the thousands of a failure;
 * for example, -10300 lies in the stage block.
 */
namespace zalnetia
{
    /// <summary>
    /// No member is 0, so default(ReturnCode) is no named code and never equals ZALNETIA_OK;
    /// compare with ZALNETIA_OK, or test for a negative value to catch any failure.
    /// </summary>
    public enum ReturnCode
    {
        // Ok
        ZALNETIA_OK = 1000,
        
        // Generic
        ZALNETIA_TIMEOUT_REACHED            =  -1,
        ZALNETIA_INVALID_HANDLE             =  -2,
        ZALNETIA_INVALID_ARGUMENTS          =  -3,
        ZALNETIA_ALREADY_ACTIVE             =  -4,
        ZALNETIA_NOT_ACTIVE                 =  -5,

        // Init
        ZALNETIA_INIT_ELECTRONICS_FAILED    = -1000,
        ZALNETIA_INIT_SENSOR_FAILED         = -1001,
        ZALNETIA_INIT_CAMERA_LINK_FAILED    = -1002,
        ZALNETIA_INIT_SENSOR_NOT_READY      = -1003,

        // Camera
        ZALNETIA_CAMERA_NOT_DETECTED            = -2000,
        ZALNETIA_CAMERA_NOT_INITIALIZED         = -2001,
        
        // Electronics
        ZALNETIA_ELECTRONICS_NOT_INITIALIZED                 = -2002,
        /// <summary>
        /// Electronics codes carry on from the camera numbering at -2002 instead of opening a block
        /// of their own, so the -2000 range covers both subsystems.
        /// </summary>
        ZALNETIA_ELECTRONICS_ACK_NOT_RECEIVED                = -2003,
        ZALNETIA_ELECTRONICS_SEND_COMMAND_FAILED             = -2004,
        ZALNETIA_ELECTRONICS_RESPONSE_INVALID                = -2005,
        ZALNETIA_ELECTRONICS_FEATURE_NOT_SUPPORTED           = -2006,
        ZALNETIA_ELECTRONICS_FDIV_NOT_FOUND                  = -2007,
        
        // Sensor
        ZALNETIA_SENSOR_COMMAND_FAILED  = -3000,

        // Attributes
        ZALNETIA_SETTING_NOT_FOUND                = -4000,
        ZALNETIA_FAILED_TO_SET_VALUE              = -4001,
        ZALNETIA_IGNORED_TRIGGER_IS_ACTIVE        = -4002, // Ignoring trigger is only allowed if Trigger is off (continuous recording)

        // Acquisition
        ZALNETIA_STATE_ACQUISITION_ALREADY_ACTIVE = -5000,
        ZALNETIA_STATE_ACQUISITION_WAS_NOT_ACTIVE = -5001,
        /// <summary>
        /// The shutter code sits at -5200, apart from the -5000 and -5001 state codes.
        /// </summary>
        ZALNETIA_STATE_SHUTTER_NOT_SPECIFIED = -5200,
        
        // CameraLink
        ZALNETIA_CAMERALINK_SERVER_NOT_FOUND        = -6000,
        ZALNETIA_CAMERALINK_CCF_FILE_NOT_FOUND      = -6005,
        ZALNETIA_CAMERALINK_CREATE_ACQUISITION_FAILED = -6010,
        ZALNETIA_CAMERALINK_CREATE_BUFFER_FAILED    = -6020,
        ZALNETIA_CAMERALINK_CREATE_PROCESSING_FAILED = -6030,
        ZALNETIA_CAMERALINK_CREATE_TRANSFER_FAILED  = -6040,
        ZALNETIA_CAMERALINK_GIO_NOT_FOUND           = -6050,
        ZALNETIA_CAMERALINK_GIO_INIT_FAILED         = -6051,


        // ROI errors
        ZALNETIA_ROI_NOT_SUPPORTED = -7000,
        /// <summary>
        /// The tens digit splits ROI failures: -701x are spatial and -702x are spectral.
        /// </summary>
        ZALNETIA_ROI_SPATIAL_NOT_SUPPORTED = -7010,
        ZALNETIA_ROI_SPATIAL_EXCEEDED_IMAGE_SIZE = -7011,
        ZALNETIA_ROI_SPATIAL_NOT_DIVISIBLE_BY_RESTRICTION = -7012,
        ZALNETIA_ROI_SPECTRAL_NOT_SUPPORTED = -7020,
        ZALNETIA_ROI_SPECTRAL_EXCEEDED_IMAGE_SIZE = -7021,
        ZALNETIA_ROI_SPECTRAL_EXCEEDED_MAX_COUNT = -7022,

        // Binning errors
        ZALNETIA_BINNING_NOT_SUPPORTED = -8000,

        // Stage
        ZALNETIA_STAGE_SET_CURRENT_POSITION_FAILED     = -10000,
        /// <summary>
        /// In the stage block the hundreds digit groups the step: -100xx setup, -101xx settings,
        /// -102xx start and stop, -103xx range, -104xx encoder, -105xx product info, and -106xx
        /// open, flush, close and send.
        /// </summary>
        ZALNETIA_STAGE_INIT_FAILED                     = -10001,
        ZALNETIA_STAGE_GET_DEVICES_FAILED              = -10002,
        ZALNETIA_STAGE_GET_MOVE_SETTINGS_FAILED        = -10100,
        ZALNETIA_STAGE_SET_MOVE_SETTINGS_FAILED        = -10101,
        ZALNETIA_STAGE_GET_ENGINE_SETTINGS_FAILED      = -10102,
        ZALNETIA_STAGE_SET_ENGINE_SETTINGS_FAILED      = -10103,
        ZALNETIA_STAGE_START_FAILED                    = -10201,
        ZALNETIA_STAGE_STOP_FAILED                     = -10202,
        ZALNETIA_STAGE_OUT_OF_RANGE                    = -10300,
        ZALNETIA_STAGE_GET_ENCODER_VALUE_FAILED        = -10400,
        ZALNETIA_STAGE_GET_PRODUCT_INFO_FAILED         = -10500,
        ZALNETIA_STAGE_OPEN_FAILED                     = -10600,
        ZALNETIA_STAGE_FLUSH_FAILED                    = -10601,
        ZALNETIA_STAGE_CLOSE_FAILED                    = -10602,
        ZALNETIA_STAGE_SEND_FAILED                     = -10603,

        // Line Profiler
        ZALNETIA_LINEPROFILER_NOT_CONNECTED = -11001,
        ZALNETIA_LINEPROFILER_SETUP_FAILED = -11002,

        /// <summary>
        /// Line profiler codes use the tens digit too: -1100x connection and setup, -1101x enabling
        /// features, -1102x start and stop, and -1103x pitch query.
        /// </summary>
        ZALNETIA_LINEPROFILER_ENABLE_COMMUNICATION_FAILED = -11010,
        ZALNETIA_LINEPROFILER_ENABLE_UNIFORM_SPACING_FAILED = -11011,
        ZALNETIA_LINEPROFILER_ENABLE_INTENSITY_FAILED = -11012,
        ZALNETIA_LINEPROFILER_START_FAILED = -11020,
        ZALNETIA_LINEPROFILER_STOP_FAILED = -11021,
        ZALNETIA_LINEPROFILER_GET_X_PITCH_FAILED = -11030,

        // ALL
        ZALNETIA_NOT_IMPLEMENTED = -99999
    }
}
