namespace zalnetia
{
    public enum WavelengthRangeId
    {
        /// <summary>
        /// Undefined is -1 so that the valid ranges stay at 0 to 2 and can index arrays directly.
        /// </summary>
        ZALNETIA_WRID_VNIR = 0, //!< Short-wave detector - "VNIR"
        ZALNETIA_WRID_SWIR = 1, //!< Long-wave detector - "SWIR"
        ZALNETIA_WRID_SWIRi = 2, //!< SWIR detector with integrated lens (unfocused) - "SWIRi"
        ZALNETIA_WRID_UNDEFINED = -1
    };
}
