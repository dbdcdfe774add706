namespace zalnetia
{
    /// <summary>
    /// The bracketed note on each entry tells whether the file carries a line offset delta_l; kinds
    /// 0 to 4 have it and kinds 5 to 16 do not, so a reader must handle both layouts.
    /// </summary>
    public enum calib_matrix_e
    {
        ZALNETIA_CALIB_RE = 0, //!< responsivity matrix file [file has line offset delta_l]                                       
        ZALNETIA_CALIB_QE = 1, //!< quantum efficiency matrix file             [file has line offset delta_l]                   
        /// <summary>
        /// Unlike RE and QE, this file has a p offset in addition to delta_l.
        /// </summary>
        ZALNETIA_CALIB_QE_ALL = 2, //!< quantum efficiency matrix file             [file has line offset delta_l and p offset] 
        ZALNETIA_CALIB_FULL_SPECTRAL_PER_BAND = 3, //!< snr full spectral FWHM with BW per band [file has line offset delta_l]      
        ZALNETIA_CALIB_FULL_SPECTRAL_PER_PIXEL = 4, //!< snr full spectral FWHM with BW per pixel [file has line offset delta_l]     
        ZALNETIA_CALIB_SPECTRAL_PER_BAND = 5, //!< snr FWHM with BW per band [no line offset option]                            
        ZALNETIA_CALIB_SPECTRAL_PER_PIXEL = 6, //!< snr FWHM with BW per pixel [no line offset option]                           
        /// <summary>
        /// The delta kinds are compensated for line offset and temperature, so they pair with the
        /// uncompensated kinds 5 and 6.
        /// </summary>
        ZALNETIA_CALIB_SPECTRAL_DELTA_PER_BAND = 7, //!< wavelength per band compensation from deltaL and delta T [no line offset option]                           
        ZALNETIA_CALIB_SPECTRAL_DELTA_PER_PIXEL = 8, //!< wavelength per pixel compensation from deltaL and delta T [no line offset option]                           
        ZALNETIA_CALIB_SPECTRAL_FWHM = 9, //!< snr BW [no line offset option]                                               
        ZALNETIA_CALIB_SENSOR_MODEL = 10, //!< snr conversion parameter of A D converted value z [no line offset option]    
        ZALNETIA_CALIB_SPATIAL = 11, //!< swaths conversion parameter of A D converted value z [no line offset option]        
        ZALNETIA_CALIB_SPATIAL_DELTA = 12, //!< swaths conversion parameter of A D converted value z [no line offset option]
        ZALNETIA_CALIB_TEMPERATURE_COMPENSATION_MODEL = 13, //!< swaths conversion parameter of A D converted value z [no line offset option]
        /// <summary>
        /// Kinds 14 to 16 describe the p axis after spectral resampling; 16 additionally applies
        /// deltaL and deltaT.
        /// </summary>
        ZALNETIA_CALIB_RESAMPLED_CENTRAL_PIXELS = 14, //!< new p axis for after spectral resampling [no line offset option]  
        ZALNETIA_CALIB_RESAMPLED_CENTRAL_WAVELENGTHS = 15, //!< new p axis after spectral resampling [no line offset option]
        ZALNETIA_CALIB_RESAMPLED_CENTRAL_WAVELENGTHS_DELTA = 16  //!< new p axis after spectral resampling w deltaL and deltaT  [no line offset option]
    };
}
