/*
 * Named constants for the device connection state, the add or save mode of histogram input, and
 * histogram limits.
 */
namespace BraneRel
{
    enum Device_Connection_Status_Enum
    {
        DEVICE_IS_CONNECTED = 1
    }

    enum Add_Histogram_Current_State_Enum
    {
        ADD_HISTOGRAM = 0,
        SAVE_HISTOGRAM
    }

    enum Histogram_Constants
    {
        MAXIMUM_HISTOGRAMS_AVAILABLE = 10,
        MAXIMUM_DEVICE_RAM_ALLOCATION_FOR_MULTIPLE_HISTOGRAMS_IN_BYTES = 2700
    }
}
