using System.Globalization;

/// <summary>
/// Facts about the device the game runs on.
/// </summary>
public class DeviceHelper
{
    static DeviceHelper s_instance;

    public static DeviceHelper Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new DeviceHelper();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// The two-letter code of the country set for the device, e.g. "US".
    /// </summary>
    public string GetDeviceCountry()
    {
        return RegionInfo.CurrentRegion.TwoLetterISORegionName;
    }
}
