/*
 * Values act as colour bits, 1 blue, 2 green and 4 red; mixes are sums, e.g. 3 cyan and 7 white.
 */
namespace zalnetia
{
    public enum StatusIndicatorLed
    {
        ZALNETIA_LED_OFF = 0,
        ZALNETIA_LED_BLUE = 1,
        ZALNETIA_LED_GREEN = 2,
        ZALNETIA_LED_CYAN = 3,
        ZALNETIA_LED_RED = 4,
        ZALNETIA_LED_MAGENTA = 5,
        ZALNETIA_LED_YELLOW = 6,
        ZALNETIA_LED_WHITE = 7
    };
}
