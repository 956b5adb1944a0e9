namespace zxFactory
{
    /// <summary>
    /// The sensor kind carried in REC_INFO_ST.sensorType.
    /// </summary>
    public enum SENSOR_TYPE
    {
        SENSOR_TYPE_18B20 = 0,
        SENSOR_TYPE_2431,
    }
}
