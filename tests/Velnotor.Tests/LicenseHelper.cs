using System.Reflection;
using ServiceStack;

namespace Velnotor.Tests
{
    /// <summary>
    /// The app's ServiceBase registers a placeholder ServiceStack licence, which ServiceStack.Text
    /// refuses: the licence check stays in force. Tests begin behind it: this puts ServiceStack.Text
    /// into the state after a registration, with an activated licence made from an empty LicenseKey
    /// (no key text, no name, no feature). Only tests call it.
    /// </summary>
    public static class LicenseHelper
    {
        public static void Activate()
        {
            var activated = typeof(LicenseUtils).GetNestedType("__ActivatedLicense", BindingFlags.NonPublic);
            var licence = System.Activator.CreateInstance(activated, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new LicenseKey() }, null);
            activated.GetField("__activatedLicense", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, licence);
        }
    }
}
