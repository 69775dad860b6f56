/*
 * Passes a scanned or typed vehicle QR code to the registration service and opens mileage
 * verification, all on the calling thread.
 */
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.DataAccess;
using System;
using Velnotor.Mobile.Common.Tasks;

namespace Velnotor.Mobile.Common.Viewmodels
{
    public class ScanVehicleCode : BaseViewModel
    {
        private IVehicleRegistrationService service;

        public ScanVehicleCode(IScanVehicleCodeView v, IVehicleRegistrationService s, TaskManager m = null) : base (v, m)
        {
            this.View = v;
            this.service = s;
        }

        public IScanVehicleCodeView View { get; set; }

        public void ScannedQrCode(string code, bool enteredManually)
        {
            try
            {
                service.SaveQrCode(code, enteredManually);
                View.NavigateToVerifyMileage();
            }
            catch (ArgumentNullException)
            {
                View.NotifyUser(string.Empty, Words.ErrorScanningQrCode);
            }
        }
    }
}
