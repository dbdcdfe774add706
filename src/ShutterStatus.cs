/*
 * Shutter states: 1 and 2 are settled, 11 and 12 are pending moves, and negatives are failed or
 * unknown.
 */
namespace zalnetia
{
    public enum ShutterStatus
    {
        ZALNETIA_SHUTTER_OPEN = 1,
        ZALNETIA_SHUTTER_CLOSED = 2,

        ZALNETIA_SHUTTER_PENDING_OPEN = 11,
        ZALNETIA_SHUTTER_PENDING_CLOSE = 12,

        ZALNETIA_SHUTTER_FAIL_OPEN = -1,
        ZALNETIA_SHUTTER_FAIL_CLOSE = -2,
        ZALNETIA_SHUTTER_UNKNOWN = -999
    }
}
