namespace zalnetia
{
    public enum State
    {
        /// <summary>
        /// Zero means no flag set, so it can never be combined with the other states.
        /// </summary>
        FTIR_STATE_UNKNOWN = 0, ///< Power is on but we don't know what the current state is. Probably stuck.
        /// <summary>
        /// Each state is a distinct bit, so values can be tested with a mask or combined; a new
        /// state must take the next free bit, 1 &lt;&lt; 11.
        /// </summary>
        FTIR_STATE_INIT = (1 << 0), ///< Initializing.                                                        
        FTIR_STATE_SLEEP = (1 << 1),///< Sensor and shutter closed. Low power mode.                           
        FTIR_STATE_IDLE = (1 << 2),///< All components initialized and ready.                                 
        FTIR_STATE_STANDBY = (1 << 3),///< Sensor temperature in range. Stabilisation not started.              
        FTIR_STATE_TURN_ON = (1 << 4),///< Entering runstate: start cooling, set motors in position if needed... 
        FTIR_STATE_CONDITION_SLIDE = (1 << 5),///< Conditioning the slide.                                               
        FTIR_STATE_FIRMWARE_UPDATE = (1 << 6),///< Updating firmware.                                                    
        /// <summary>
        /// Camera and spectrometer modes and their calibration states take bits 7 to 10, e.g.
        /// camera calibration is 512.
        /// </summary>
        FTIR_STATE_CAMERA_MODE = (1 << 7),//!< Runtime camera mode                                                  
        FTIR_STATE_SPECTROMETER_MODE = (1 << 8),//!< Runtime spectrometer mode                                             
        FTIR_STATE_CAMERA_CALIBRATION_STATE = (1 << 9),//!< Calibration mode for the camera                                      
        FTIR_STATE_SPECTROMETER_CALIBRATION_STATE = (1 << 10),//!< Calibration mode for the spectrometer                                
    };
}
