/*
 * Kinds of curing-room alert, where zero means no alert.
 */
namespace Zalvotia.Ics.CuringRoom.Enums
{
    public enum CuringRoomAlertType
    {
        None = 0,
        MinTemperature = 1,
        MaxTemperature = 2,
        MinHumidity = 3
    }
}
