using Android.Support.V4.App;

namespace Android.Gms.Maps
{
    public static partial class SupportMapFragmentExtensions
    {
        /// <summary>
        /// Moves the camera without animation, once the map is ready.
        /// </summary>
        public static void MoveCamera(this SupportMapFragment self, CameraUpdate update) =>
            self.OnMapReady(map => map.MoveCamera(update));
    }
}
