// Stand-in for the Android host: the root Android namespace (Manifest, framework resources) and Android.Runtime.
using System;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
        }
    }

    /// <summary>The framework's own resources.</summary>
    public static class Resource
    {
        public static class Layout
        {
            public const int SimpleListItem1 = 0x01090003;
        }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>Lets the app rewrite the library resource ids with its own, once, when a designer class is first used.</summary>
    public static class ResourceIdManager
    {
        static bool updated;

        public static void UpdateIdValues()
        {
            // Set before the call: the app's update touches the library designers, whose static
            // constructors come back here.
            if (updated)
                return;
            updated = true;
            updated = Stubs.Android.HostHooks.Current.UpdateIdValues();
        }
    }
}
