/*
 * Checks the calibration data a camera derives from its settings file. Each dedicated matrix
 * getter must match the generic lookup by kind, derived wavelengths and deltas must match their
 * expected values, and bad pixels must come with their neighbour coordinates. The acquisition
 * tests check that background subtraction, responsivity correction and bad-pixel repair give the
 * same result whether requested as an image option or applied in place to a raw line. They also
 * check that responsivity correction is refused until a background exists.
 */
using System;
using System.Linq;
using Xunit;
using zalnetia;

public class CalibrationTests {
  [Fact]
  public void CalibrationDataComesFromTheSettingsAndItsFormulas() {
    Camera camera = CameraTests.FirstCamera();
    // Each pair ties a kind to its own getter. The spectral, full spectral and delta per-pixel
    // kinds each appear twice, so both getters for each kind must agree with the same matrix.
    var named = new (calib_matrix_e kind, ConstBufferDouble buffer)[] {
      (calib_matrix_e.ZALNETIA_CALIB_RE, camera.getREMatrix()),
      (calib_matrix_e.ZALNETIA_CALIB_QE, camera.getQEMatrix()),
      (calib_matrix_e.ZALNETIA_CALIB_SPECTRAL_PER_PIXEL, camera.getSpectralCalibrationMatrix()),
      (calib_matrix_e.ZALNETIA_CALIB_FULL_SPECTRAL_PER_PIXEL, camera.getFullSpectralCalibrationMatrix()),
      (calib_matrix_e.ZALNETIA_CALIB_SPECTRAL_DELTA_PER_PIXEL, camera.getSpectralDeltaMatrix()),
      (calib_matrix_e.ZALNETIA_CALIB_SPECTRAL_PER_BAND, camera.getSpectralCalibrationPerBand()),
      (calib_matrix_e.ZALNETIA_CALIB_FULL_SPECTRAL_PER_BAND, camera.getFullSpectralCalibrationPerBand()),
      (calib_matrix_e.ZALNETIA_CALIB_SPECTRAL_DELTA_PER_BAND, camera.getSpectralDeltaPerBand()),
      (calib_matrix_e.ZALNETIA_CALIB_SPECTRAL_PER_PIXEL, camera.getSpectralCalibrationPerPixel()),
      (calib_matrix_e.ZALNETIA_CALIB_FULL_SPECTRAL_PER_PIXEL, camera.getFullSpectralCalibrationPerPixel()),
      (calib_matrix_e.ZALNETIA_CALIB_SPECTRAL_DELTA_PER_PIXEL, camera.getSpectralDeltaPerPixel()),
      (calib_matrix_e.ZALNETIA_CALIB_TEMPERATURE_COMPENSATION_MODEL, camera.getTemperatureCompensationModel()),
    };
    foreach (var (kind, buffer) in named)
      Assert.Equal(BackgroundTests.Values(camera.getCalibrationMatrix(kind)), BackgroundTests.Values(buffer));
    double[] wavelengths = BackgroundTests.Values(camera.getFullSpectralCalibrationPerBand());
    Assert.Equal(32, wavelengths.Length);
    Assert.Equal(400, wavelengths[0]);
    // The first and last of the 32 band wavelengths are 400 and 1000. The last is compared only to
    // six decimal places.
    Assert.Equal(1000, wavelengths[31], 6);
    // 0.05 nm per kelvin between the sensor at 293.4 K and the calibration at 293.15 K.
    Assert.Equal(0.0125, BackgroundTests.Values(camera.getSpectralDeltaPerBand())[0], 9);
    // The RE matrix has one value per pixel: 64 spatial by 32 bands gives 2048 values.
    Assert.Equal(64 * 32, BackgroundTests.Values(camera.getREMatrix()).Length);

    Assert.True(camera.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_QE));
    Assert.False(camera.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_QE_ALL));
    // The second argument turns the QE_ALL answer to true, but the resampled central pixels stay
    // unavailable either way.
    Assert.True(camera.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_QE_ALL, true));
    Assert.False(camera.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_RESAMPLED_CENTRAL_PIXELS, true));
    bool spectral = true, spatial = true;
    // Resampling is off, so the call returns false and the resampled spectral size is 0.
    Assert.False(camera.getResamplingEnabled(ref spectral, ref spatial));
    Assert.Equal(0u, camera.getResampledSpectralSize());
    Assert.Equal(293.15, camera.getCalibrationTemperature());
    calibration_parameters_t parameters = camera.getCalibrationParameters();
    Assert.Equal(0.0074, parameters.pixelsize_x);
    Assert.Equal((ushort)4095, parameters.max_pixel_value);

    var bad = new int[2];
    camera.getBadPixels().copyToDestination(bad);
    // Bad pixels are flat indices into the frame, in rows of 64.
    Assert.Equal(new[] { 100, 1301 }, bad);
    var matrix = new int[64 * 32];
    camera.getBadPixelsMatrix().copyToDestination(matrix);
    Assert.Equal(2, matrix.Sum());
    // The matrix form marks each bad pixel with 1, so the 2048 entries sum to 2 and index 1301 is
    // set.
    Assert.Equal(1, matrix[1301]);
    ConstBufferBadPixel corrections = camera.getBadPixelsWithCalculatedCorrections();
    Assert.Equal(2ul, corrections.size);
    bad_pixel_t first = corrections.data;
    // Pixel 100 lies at x = 100 % 64 = 36 and y = 100 / 64 = 1. Its repair neighbours are the
    // pixels on either side, at x 35 and 37, and the rows above and below, at y 0 and 2.
    Assert.Equal((36, 1, 35, 37, 0, 2), (first.x, first.y, first.x_left, first.x_right, first.y_up, first.y_down));
  }

  [Fact]
  public void CorrectedImagesUseTheBackgroundTheResponsivityAndTheBadPixels() {
    Camera camera = BackgroundTests.Acquiring();
    // A background of 4 frames at 1000 us is taken first, since RE images need one. Acquisition is
    // then stopped and started again before the corrected lines are read.
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.calculateBackground(1000, 4));
    camera.stopAcquisition();
    camera.startAcquisition();
    // RE undoes the signal's band and spatial factors: 0.5 DN/us for 1000 us everywhere.
    Assert.All(AcquisitionTests.Pixels(camera.getNextImage(ImageOptions.ZALNETIA_RE, 1000)), p => Assert.InRange(p, (ushort)497, (ushort)503));
    ushort[] repaired = AcquisitionTests.Pixels(camera.getNextImage(ImageOptions.ZALNETIA_RAW_BP, 1000));
    // Pixel 100 is bad, so in the repaired image it must lie within 1 of the mean of pixels 99 and
    // 101.
    Assert.InRange(repaired[100] - (repaired[99] + repaired[101]) / 2.0, -1, 1);

    ImageLineUnsignedShort line = camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000);
    int size = (int)line.buffer.size;
    // Correcting a raw line in place with the RE option must give the same 497 to 503 range as
    // asking for an RE image directly.
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.applyMatrixCorrections(line.buffer.getDataPointer(), size, ImageOptions.ZALNETIA_RE));
    Assert.All(AcquisitionTests.Pixels(line), p => Assert.InRange(p, (ushort)497, (ushort)503));
    // A length one short of the full line, or a null pointer, is rejected through the return code
    // rather than an exception.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.applyMatrixCorrections(line.buffer.getDataPointer(), size - 1));
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.applyMatrixCorrections(null, size));
    camera.stopAcquisition();
  }

  [Fact]
  public void BadBandTakesTheBandsBesideItInLinesAndCorrections() {
    // The added setting marks indices 1280 to 1343, which is every pixel of band 20.
    Camera camera = CameraTests.CameraWith("bad pixels = " + string.Join(", ", Enumerable.Range(20 * 64, 64)));
    camera.setIntegrationTime(1000);
    camera.setFramePeriod(2000);
    camera.startAcquisition();
    ushort[] repaired = AcquisitionTests.Pixels(camera.getNextImage(ImageOptions.ZALNETIA_RAW_BP, 1000));
    ImageLineUnsignedShort line = camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.applyMatrixCorrections(line.buffer.getDataPointer(), (int)line.buffer.size, ImageOptions.ZALNETIA_RAW, true));
    camera.stopAcquisition();
    // Band 20 (signal factor 1.0) becomes the mean of bands 19 (1.9) and 21 (1.1).
    foreach (ushort[] image in new[] { repaired, AcquisitionTests.Pixels(line) })
      Assert.InRange(image[20 * 64 + 10] - (image[19 * 64 + 10] + image[21 * 64 + 10]) / 2.0, -1, 1);
  }

  [Fact]
  public void ReImageNeedsABackground() {
    Camera camera = BackgroundTests.Acquiring();
    // Without a background the RE image comes back empty, with spatial size 0, and the in-place RE
    // correction reports NOT_ACTIVE.
    Assert.Equal(0u, camera.getNextImage(ImageOptions.ZALNETIA_RE, 100).spatial_size);
    ImageLineUnsignedShort line = camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000);
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.applyMatrixCorrections(line.buffer.getDataPointer(), (int)line.buffer.size, ImageOptions.ZALNETIA_RE));
    camera.stopAcquisition();
  }
}
