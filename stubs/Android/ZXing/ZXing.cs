// Stand-in for ZXing.Net.Mobile (ZXing, ZXing.Mobile) on the Android host: the camera is not
// rebuilt; a scan asks the host, which answers with a code or null (cancelled).
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Stubs.Android;

namespace ZXing
{
    public enum BarcodeFormat
    {
        QR_CODE = 2048,
    }

    public class Result
    {
        public Result(string text) => Text = text;

        public string Text { get; }
    }
}

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }

    public class MobileBarcodeScanner
    {
        readonly Context context;

        public MobileBarcodeScanner(Context context) => this.context = context;

        public View CustomOverlay { get; set; }

        public bool UseCustomOverlay { get; set; }

        public Task<Result> Scan(MobileBarcodeScanningOptions options) => HostHooks.Current.ScanBarcode(context, options);
    }
}
