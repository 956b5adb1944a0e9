/*
 * Command codes for packets. The first group runs from 0 to 14, and the second starts at 100.
 */
namespace zxFactory
{
    public enum packetType_en
    {
        GET_DEVICE_TYPE = 0,
        SET_DEVICE_TYPE,
        GET_DESK_STR,
        SET_DESK_STR,
        GET_SENSOR_INFO,
        SET_SENSOR_INFO,
        SET_FONT,
        SET_SOFT,
        GET_DATA,
        CLEAN_DATA,
        UPDATE_TIME,
        GET_SENSOR_F0,
        SET_SENSOR_F0,
        CLEAN_SENSOR_F0,
        UPGRADE_BOOT,

        ENTER_USB_MODE = 100,
        EXIT_USB_MODE,
        RD_WR_ZHENXIAN,
        WR_CALIB_ZHENXIAN,
        /// <summary>
        /// TYPE_TOTAL evaluates to 104, one past WR_CALIB_ZHENXIAN.
        /// </summary>
        TYPE_TOTAL,
    }
}
