namespace zalnetia
{
    public enum TemperatureProbe
    {
        /// <summary>
        /// Readings from probes use different units: the sensor reports kelvin while ambient probe
        /// 1 reports celsius.
        /// </summary>
        ZALNETIA_TEMPERATURE_SENSOR = 0, // Measurement in kelvin
        ZALNETIA_TEMPERATURE_AMBIENT_1 = 1, // Measurement in celsius
        ZALNETIA_TEMPERATURE_AMBIENT_2 = 2
    };
}
