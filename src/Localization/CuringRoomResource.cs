/*
 * Marker type that names the CuringRoom localization resource for lookups.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.CuringRoom.Localization;

[LocalizationResourceName("CuringRoom")]
public class CuringRoomResource
{

}
