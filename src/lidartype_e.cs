/*
 * Supported lidar models are numbered from 1, so 0 names no type.
 */
namespace zalnetia
{
    public enum lidartype_e 
    {
        ZALNETIA_LIDAR_TYPE_VELODYNE_VLP32 = 1,
        ZALNETIA_LIDAR_TYPE_OUSTER_OS2 = 2
    }
}
