/*
 * Client model of an exception zone built from the service DTO. Null type and user names become
 * Words.Unknown, and a null DTO leaves every property at its default. A computed property maps the
 * type name to a localised label.
 */
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Models
{
    public class ExceptionZone
    {
        #region Constructors

        public ExceptionZone(API.ServiceModel.ExceptionZone dto)
        {
            CopyFrom(dto);
        }

        #endregion

        #region Properties

        public string ExceptionZoneTypeName { get; set; }

        public string LocalisedExceptionZoneTypeName {
            get {
                // Exact, case-sensitive match. Any other name, including the Unknown fallback,
                // shows as Other.
                switch (ExceptionZoneTypeName) {
                    case "Home" : return Words.ExceptionZoneHome;
                    case "Work" : return Words.ExceptionZoneWork;
                    default : return Words.ExceptionZoneOther;
                }
            }
        }

        public double Latitude {  get; set; }

        public double Longitude { get; set; }

        public string Address { get; set; }

        public int Radius { get; set; }

        public string UserName { get; set; }

        public bool Valid { get; set; }

        #endregion

        #region Instance Methods

        private void CopyFrom(API.ServiceModel.ExceptionZone dto)
        {
            // A null DTO leaves strings null, numbers zero and Valid false.
            if (dto != null)
            {
                this.ExceptionZoneTypeName = dto.ExceptionZoneTypeName ?? Words.Unknown;
                this.Latitude = dto.Latitude;
                this.Longitude = dto.Longitude;
                this.Radius = dto.Radius;
                this.UserName = dto.UserName ?? Words.Unknown;
                this.Valid = dto.Valid;   
            }
        }
        #endregion
    }
}
