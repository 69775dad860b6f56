using Android.Gms.Maps;

namespace Velnotor.Mobile.Common.Android.Views
{
    public sealed partial class MapViewInListView
    {
        /// <summary>
        /// Moves the camera without animation, once the map is ready.
        /// </summary>
        public void MoveCamera(CameraUpdate update)
        {
            OnMapReady(map => map.MoveCamera(update));
        }
    }
}
