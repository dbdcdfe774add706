/*
 * Checks the lidar manager against the example lidar config: loading the config, detecting lidars
 * from it, adding one by type, and the packets a started lidar returns. A packet is valid only
 * between start and stop, and consecutive packets carry increasing numbers, fixed addresses and
 * data that depends on the packet number.
 */
using Xunit;
using zalnetia;

public class LidarTests {
  [Fact]
  public void ManagerFindsLidarsFromItsConfigOrByType() {
    var manager = new LidarManager();
    Assert.False(manager.readLidarConfigFile(Paths.Stub("missing.cfg")));
    Assert.True(manager.readLidarConfigFile(Paths.Stub("lidars.cfg")));
    Assert.True(manager.detectLidarsFromConfig());
    Assert.Equal(2u, manager.getLidarCount());
    Assert.Equal(lidartype_e.ZALNETIA_LIDAR_TYPE_OUSTER_OS2, manager.getLidarByIndex(1).getType());
    Assert.True(manager.addLidarFromType(lidartype_e.ZALNETIA_LIDAR_TYPE_VELODYNE_VLP32));
    // Casting 3 to lidartype_e gives a type that addLidarFromType refuses, and the count of 3
    // below shows nothing was added.
    Assert.False(manager.addLidarFromType((lidartype_e)3));
    Assert.Equal(3u, manager.getLidarCount());
    Assert.Equal(lidartype_e.ZALNETIA_LIDAR_TYPE_VELODYNE_VLP32, manager.getLidarByIndex(2).getType());
    Assert.Null(manager.getLidarByIndex(3));
  }

  [Fact]
  public void PacketsFollowTheLidarsTypeAndNumber() {
    var manager = new LidarManager();
    manager.readLidarConfigFile(Paths.Stub("lidars.cfg"));
    manager.detectLidarsFromConfig();
    Lidar lidar = manager.getLidarByIndex(0);
    Assert.False(lidar.getPacket().valid);
    Assert.True(lidar.start());
    // A second start, like a second stop below, returns false.
    Assert.False(lidar.start());
    lidarpacket_t first = lidar.getPacket(), second = lidar.getPacket();
    Assert.True(second.valid);
    Assert.Equal((0ul, 1ul), (first.packet_number, second.packet_number));
    // Packets 0 and 1 are 1,000,000 ns, one millisecond, apart.
    Assert.Equal(1_000_000ul, second.timestamp_ns - first.timestamp_ns);
    Assert.Equal((167772161u, (ushort)2368, (ushort)2369), (second.source_address, second.source_port, second.destination_port));
    Assert.Equal(1206u, second.raw_data.size());
    // For packet 1 the byte at offset 5 is expected to be 1 * 7 + 5 + 1 = 13.
    Assert.Equal((byte)(1 * 7 + 5 + 1), second.raw_data[5]);
    Assert.True(lidar.stop());
    Assert.False(lidar.stop());
    Assert.False(lidar.getPacket().valid);

    Lidar other = manager.getLidarByIndex(1);
    other.start();
    Assert.Equal(24896u, other.getPacket().raw_data.size());
    other.stop();
  }
}
