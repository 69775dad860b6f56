using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Velnotor.Mobile.Common.Util;
using ZXing;
using ZXing.Mobile;

namespace Velnotor.Mobile.Common.Android.DataAccess
{
    public static class QrCodeScanner
    {
        /// <summary>
        /// Attempts to scan a QR code. This will navigate to a new View/Activity.
        /// Returns the scanned text.
        /// Returns null if the user cancelled or any other error occured, logging the reason.
        /// </summary>
        public static async Task<string> Scan(Context ctx)
        {
            try
            {
                // A null result, as on cancel, gives a null text instead of an exception.
                return (await ScanAsync(ctx))?.Text;
            }
            catch (Exception ex)
            {
                // Every failure is logged and turned into null, so callers only ever see text or
                // null.
                CommonLogger.Log(ex.ToString());
                return null;
            }
        }

        private static async Task<ZXing.Result> ScanAsync(Context ctx)
        {
            // The overlay is inflated with no parent and handed to the scanner as its whole
            // scanning UI.
            var customScanningOverlay = LayoutInflater.FromContext(ctx).Inflate(Resource.Layout.qrcode_scanner_overlay, null);

            var scanner = new MobileBarcodeScanner(ctx)
            {
                CustomOverlay = customScanningOverlay,
                UseCustomOverlay = true,
            };

            // Restricting formats to QR only keeps other barcode types from being decoded.
            return await scanner.Scan(new MobileBarcodeScanningOptions
            {
                PossibleFormats = new List<BarcodeFormat>
                {
                    BarcodeFormat.QR_CODE
                }
            });
        }

    }
}
