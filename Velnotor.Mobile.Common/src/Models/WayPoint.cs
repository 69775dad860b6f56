/*
 * Converts route points between the backend WayPoint DTO and the app model, and marks a point as
 * speeding above a fixed threshold. The one-argument FromDto copies position, id, timestamp,
 * sequence and speed. The overload also clamps the timestamp and attaches an address with its
 * geocoding status. ToDto writes back those five values without address or status.
 */
using System;
using Velnotor.API.ServiceModel;

namespace Velnotor.Mobile.Common.Models
{
    public class WayPoint
    {
        const int speedingThresholdKph = 135;

        public ulong Id { get; set; }
        public uint Sequence { get; set; }
        public DateTimeOffset PassedTimestamp { get; set; }
        public Coordinate Coordinate { get; set; }
        public Address Address { get; set; }
        public API.ServiceModel.ReverseGeocodingStatus Status { get; set; }
        public int Speed { get; set; }
        /// <summary>
        /// A strict comparison: a speed of 135 is not speeding, but 136 is.
        /// </summary>
        public bool Speeding { get { return Speed > speedingThresholdKph; } }

        /// <summary>
        /// Reads dto.Coordinate without a check, so a null dto or a null coordinate throws
        /// NullReferenceException.
        /// </summary>
        public static WayPoint FromDto(API.ServiceModel.WayPoint dto)
        {
            return new WayPoint
            {
                Coordinate = new Coordinate((double)dto.Coordinate.Latitude, (double)dto.Coordinate.Longitude),
                Id = dto.Id,
                PassedTimestamp = dto.PassedTimestamp,
                Sequence = dto.Sequence,
                Speed = dto.Speed
            };
        }

        /// <summary>
        /// This overload copies Speed, so Speeding reflects the DTO's speed on the result.
        /// </summary>
        public static WayPoint FromDto(API.ServiceModel.WayPoint dto, Address address)
        {
            // A timestamp at or below the minimum in UTC is replaced by DateTimeOffset.MinValue in
            // UTC. The result is written back into the caller's dto, so this overload changes its
            // argument. A null address leaves Status at its default.
            dto.PassedTimestamp = dto.PassedTimestamp.ToUniversalTime() <= DateTimeOffset.MinValue.UtcDateTime ? DateTimeOffset.MinValue.UtcDateTime : dto.PassedTimestamp;
            return new WayPoint
                {
                    Coordinate = new Coordinate((double)dto.Coordinate.Latitude, (double)dto.Coordinate.Longitude),
                    Id = dto.Id,
                    PassedTimestamp = dto.PassedTimestamp,
                    Sequence = dto.Sequence,
                    Speed = dto.Speed,
                    Address = address,
                    Status = (address?.ReverseGeocodingStatus) ?? default(API.ServiceModel.ReverseGeocodingStatus)
            };
        }

        /// <summary>
        /// PassedTimestamp.DateTime keeps the clock time and drops the offset. Coordinates are cast
        /// from double to decimal.
        /// </summary>
        public static API.ServiceModel.WayPoint ToDto(WayPoint wayPoint)
        {
            return new API.ServiceModel.WayPoint
            {
                Id = wayPoint.Id,
                PassedTimestamp = wayPoint.PassedTimestamp.DateTime, 
                Sequence = wayPoint.Sequence,
                Speed = wayPoint.Speed,
                Coordinate = new API.ServiceModel.Coordinate
                {
                    Latitude = (Decimal)wayPoint.Coordinate.Latitude, 
                    Longitude = (Decimal)wayPoint.Coordinate.Longitude
                }
            };
        }
    }
}
