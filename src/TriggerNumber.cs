namespace zalnetia
{
    /// <summary>
    /// Values 0 to 2 select a camera line/frame as the trigger source; 3 selects an external event
    /// signal instead.
    /// </summary>
    public enum TriggerNumber
    {
        // TRIGGER SIGNALS FROM AND TO FTIR CAMERA
        ZALNETIA_TRIGGER_VNIR = 0, // Spectral line/frame used to trigger the FTIR in free-running mode
        ZALNETIA_TRIGGER_SWIR = 1, // Spectral line/frame used to trigger the FTIR in free-running mode
        ZALNETIA_TRIGGER_CAM3 = 2,

        /// <summary>
        /// The physical input used comes from the separately stored event cable setting, not from
        /// this value.
        /// </summary>
        ZALNETIA_TRIGGER_EVENT = 3, // Event signal triggers the FTIR spectral acquisition, uses the cable stored in eventcable variable
    };
}
