/*
 * Carries one curing-room sensor reading as an event bus message.
 */
using Volo.Abp.EventBus;
using System;

namespace Zalvotia.Ics.CuringRoom.Records.Etos
{
    /// <summary>
    /// The event is identified by this string rather than the class name, so changing it changes
    /// which handlers receive it.
    /// </summary>
    [EventName("Ics.CuringRoom.CuringRoomRecord")]
    public class CuringRoomRecordEto
    {
        public Guid Id { get; set; }
        public Guid? TenantId { get; set; }
        public DateTime ServerTime { get; set; }
        public DateTime ClientTime { get; set; }
        public string ClientName { get; set; }
        public string DeviceNo { get; set; }
        public string NodeNo { get; set; }
        public double Temperature { get; set; }
        public double Humidity { get; set; }
        public double Voltage { get; set; }
        public int Rssi { get; set; }
    }
}
