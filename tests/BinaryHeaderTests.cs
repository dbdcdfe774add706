/*
 * Checks that a binary header survives a round trip. Values set on an empty header are turned into
 * raw bytes, a second header is built from those bytes, and each getter on the copy must return
 * what was set. The second test checks that null buffers and out-of-range vector access raise the
 * standard .NET argument exceptions.
 */
using System;
using Xunit;
using zalnetia;

public class BinaryHeaderTests {
  [Fact]
  public void HeaderBuiltFromItsOwnBytesReadsTheSameValues() {
    var header = new BinaryHeader(new byte[0], 0);
    double[] re = { 1.5, 2.5, 3.5, 4.5 };
    double[] background = { 100, 101, 102, 103 };
    int[] badPixels = { 7, 9 };
    // Each array setter takes its first element by reference, with the element count passed
    // separately.
    Assert.True(header.setCalibrationMatrix(calib_matrix_e.ZALNETIA_CALIB_RE, ref re[0], (uint)re.Length));
    Assert.True(header.setBackgroundAtStart(ref background[0], (uint)background.Length));
    Assert.True(header.setBadPixels(ref badPixels[0], (uint)badPixels.Length));
    Assert.True(header.setSpatialSize(2));
    Assert.True(header.setSpectralSize(2));
    Assert.True(header.setPropertyValue("comment", "first scan"));
    // QE is marked available without any QE matrix being set, while RE counts as available because
    // its matrix was set. The copy checks both cases.
    Assert.True(header.setCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_QE, true));
    // The ConstBuffer overloads take buffers handed out by another header.
    Assert.True(header.setBackgroundAtEnd(header.getBackgroundAtStart()));
    Assert.True(header.setCalibrationMatrix(calib_matrix_e.ZALNETIA_CALIB_SPATIAL, header.getCalibrationMatrix(calib_matrix_e.ZALNETIA_CALIB_RE)));

    ConstBufferUnsignedChar raw = header.getRawBinaryHeader();
    byte[] bytes = new byte[raw.size];
    // The copy returns the number of elements written, which must equal the full buffer size.
    Assert.Equal(raw.size, raw.copyToDestination(bytes));
    var copy = new BinaryHeader(bytes, (uint)bytes.Length);

    Assert.Equal(2u, copy.getSpatialSize());
    Assert.Equal(2u, copy.getSpectralSize());
    DoubleVector reList = copy.getCalibrationMatrix(calib_matrix_e.ZALNETIA_CALIB_RE).getList();
    Assert.Equal(4u, reList.size());
    Assert.Equal(4.5, reList[3]);
    Assert.True(copy.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_RE));
    Assert.True(copy.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_QE));
    // QE_ALL was never touched, so it must read back as unavailable.
    Assert.False(copy.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_QE_ALL));
    double[] end = new double[4];
    copy.getBackgroundAtEnd().copyToDestination(end);
    Assert.Equal(background, end);
    byte[] spatial = new byte[4 * sizeof(double)];
    // SPATIAL was filled from the RE buffer, so it holds 4 doubles, which is 32 bytes. Bytes 16 to
    // 23 are the third value, 3.5.
    Assert.Equal((ulong)spatial.Length, copy.getCalibrationMatrix(calib_matrix_e.ZALNETIA_CALIB_SPATIAL).copyToBytes(spatial));
    Assert.Equal(3.5, BitConverter.ToDouble(spatial, 2 * sizeof(double)));
    IntVector pixels = copy.getBadPixels().getList();
    Assert.Equal(2u, pixels.size());
    Assert.Equal(9, pixels[1]);
    bool ok = false;
    Assert.Equal("first scan", copy.getPropertyValue("comment", ref ok));
    Assert.True(ok);
    // A missing key yields an empty string and sets ok back to false.
    Assert.Equal("", copy.getPropertyValue("no such key", ref ok));
    Assert.False(ok);
  }

  [Fact]
  public void BadArgumentsRaiseTheirExceptions() {
    var header = new BinaryHeader(new byte[0], 0);
    Assert.Throws<ArgumentNullException>(() => header.setCalibrationMatrix(calib_matrix_e.ZALNETIA_CALIB_RE, null));
    Assert.Throws<ArgumentNullException>(() => header.setBackgroundAtStart((ConstBufferDouble)null));
    var vector = IntVector.Repeat(5, 3);
    // Repeat(5, 3) holds indices 0 to 2, so index 3 and a range of two starting at index 2 both
    // run past the end.
    Assert.Throws<ArgumentOutOfRangeException>(() => vector[3]);
    Assert.Throws<ArgumentOutOfRangeException>(() => vector.GetRange(2, 2));
    Assert.Throws<ArgumentNullException>(() => vector.AddRange(null));
    // The rejected AddRange leaves the vector at its three items.
    Assert.Equal(3u, vector.size());
  }
}
