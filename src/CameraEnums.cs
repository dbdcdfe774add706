/*
 * Named integer codes for the camera model, the acquisition, background, communication and cooling
 * states, the auto-acquisition switch, the output pulse divisor and a computer shutdown or reboot
 * command.
 */
namespace zalnetia
{
    public enum CameraModelId
    {
        /// <summary>
        /// An unset CameraModelId field defaults to 0, which is VNIR, not UNDEFINED.
        /// </summary>
        ZALNETIA_MODEL_VNIR = 0,
        ZALNETIA_MODEL_SWIR = 1,
        ZALNETIA_MODEL_UNDEFINED = -1
    }

    public enum AcquisitionStatus
    {
        /// <summary>
        /// The values rise from 0 to 4 in the order the members are listed, so comparing the
        /// numbers follows that order.
        /// </summary>
        ZALNETIA_ACQUISITION_NOT_INITIALIZED = 0,
        ZALNETIA_ACQUISITION_INITIALIZED = 1,
        ZALNETIA_ACQUISITION_PRE_ACQUISITION_COMPLETE = 2,
        ZALNETIA_ACQUISITION_ACTIVE = 3,
        ZALNETIA_ACQUISITION_STOPPED = 4
    }

    public enum BackgroundStatus
    {
        ZALNETIA_BACKGROUND_NOT_CALCULATED = 0,
        ZALNETIA_BACKGROUND_CALCULATING = 1,
        ZALNETIA_BACKGROUND_CALCULATED = 2,
        ZALNETIA_BACKGROUND_TOO_OLD = 3,
        ZALNETIA_BACKGROUND_FAILED = -1
    }

    public enum CommunicationStatus
    {
        ZALNETIA_COMMUNICATION_NOT_STARTED = 0,
        ZALNETIA_COMMUNICATION_OK = 1,
        ZALNETIA_COMMUNICATION_FAILED = -1
    }

    public enum CoolingStatus
    {
        ZALNETIA_COOLING_OFF = 0,
        ZALNETIA_COOLING_STABLE = 1,
        ZALNETIA_COOLING_NOT_SUPPORTED = -1
    }

    public enum AutoAcquisitionMode
    {
        ZALNETIA_AUTO_ACQUISITION_OFF = 0,
        ZALNETIA_AUTO_ACQUISITION_ON = 1
    }

    /// <summary>
    /// The value is the factor itself: every n-th frame gives an output pulse, 0 gives none.
    /// </summary>
    public enum CameraDivisionFactor
    {
        /// <summary>
        /// Members exist only for 0, 1, 2, 4 and 8. A cast such as (CameraDivisionFactor)3 compiles
        /// but names no member.
        /// </summary>
        ZALNETIA_DIVISION_FACTOR_OFF = 0,
        ZALNETIA_DIVISION_FACTOR_1 = 1,
        ZALNETIA_DIVISION_FACTOR_2 = 2,
        ZALNETIA_DIVISION_FACTOR_4 = 4,
        ZALNETIA_DIVISION_FACTOR_8 = 8
    }

    public enum ComputerCommand
    {
        ZALNETIA_COMPUTER_SHUTDOWN = 0,
        ZALNETIA_COMPUTER_REBOOT = 1
    }
}
