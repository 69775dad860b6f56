/*
 * Runs vehicle registration in three steps. SaveQrCode records a scanned or typed code.
 * VerifyMileage checks that code together with a mileage reading, then keeps the returned Vehicle
 * and whether it is already attached. AttachVehicle posts the same code and mileage to link the
 * vehicle. The state lives in static fields, so the calls must run in that order and all instances
 * share the values.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using ServiceStack;
using System;
using System.Net;
using System.Net.Http;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class VehicleRegistrationService : ServiceBase, IVehicleRegistrationService
    {
        /// <summary>
        /// These fields are static, so they are shared by every instance and kept between calls.
        /// AttachVehicle reads qrCode, qrCodeEnteredManually and mileage as set by the earlier
        /// steps.
        /// </summary>
        static string qrCode;
        static bool qrCodeEnteredManually;
        static decimal mileage;
        static Vehicle vehicle;
        static bool vehicleAlreadyAttached;

        public VehicleRegistrationService(ServerSettings settings) : base(settings)
        {
        }

        #region IVehicleRegistrationService implementation

        public void SaveQrCode(string code, bool enteredManually)
        {
            // A null code is rejected, but an empty string is stored as given.
            if (code == null)
            {
                throw new ArgumentNullException();
            }

            qrCode = code;
            qrCodeEnteredManually = enteredManually;
        }

        public void VerifyMileage(decimal value, Session session, bool retry = true)
        {
            // The mileage is stored before the request, so AttachVehicle sends this value even if
            // verification throws.
            mileage = value;
            try
            {
                var client = GetClient(session?.AccessToken);
                // Set a ResponseFilter to see if the vehicle is already attached to the user's account
                client.ResponseFilter = response =>
                {
                    // The filter sees the raw HTTP response and sets the flag true only for status
                    // 200, false for any other status it sees.
                    vehicleAlreadyAttached = response.StatusCode == HttpStatusCode.OK;
                };

                VerifyVehicleAttachedRequest request = new VerifyVehicleAttachedRequest
                {
                    Mileage = mileage
                };
                // A typed code goes out as SerialNumber and a scanned one as QrCode; the other
                // field stays unset.
                if (qrCodeEnteredManually)
                {
                    request.SerialNumber = qrCode;
                }
                else
                {
                    request.QrCode = qrCode;
                }

                // The Result is wrapped in a Vehicle and kept for the Vehicle property.
                vehicle = new Vehicle(client.Get(request).Result);
                Console.WriteLine("vehicle: " + vehicle.ToString());
            }
            catch (WebServiceException e)
            {
                Console.WriteLine(e.ToString());
                // A 404 means the code and mileage do not match. It becomes
                // CredentialsInvalidException and is not retried.
                if (e.StatusCode == (int)HttpStatusCode.NotFound)
                {
                    throw new CredentialsInvalidException("Invalid qr-code/mileage combination", e);
                }
                else if (HandleWebServiceException(e, session) && retry)
                {
                    VerifyMileage(value, session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public void AttachVehicle(Session session, bool retry = true)
        {
            try
            {
                var client = GetClient(session?.AccessToken);

                AttachVehicleRequest request = new AttachVehicleRequest
                {
                    Mileage = mileage
                };
                if (qrCodeEnteredManually)
                {
                    request.SerialNumber = qrCode;
                }
                else
                {
                    request.QrCode = qrCode;
                }

                client.Post<VehicleResponse>(request);
            }
            catch (WebServiceException e)
            {
                // There is no 404 mapping here, so every failure goes to
                // HandleWebServiceException, with at most one retry.
                if (HandleWebServiceException(e, session) && retry)
                {
                    AttachVehicle(session, false);
                }
                else
                {
                    throw;
                }
            }
        }

        public Vehicle Vehicle
        {
            get
            {
                // Null until a call to VerifyMileage succeeds.
                return vehicle;
            }
        }

        public bool VehicleAlreadyAttached
        {
            get
            {
                return vehicleAlreadyAttached;
            }
        }

        #endregion
    }
}
