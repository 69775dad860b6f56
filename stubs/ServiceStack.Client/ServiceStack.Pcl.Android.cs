// Stand-in for ServiceStack's Android PCL resource class, whose assembly is not here: only the two
// string ids that the app's Resource.UpdateIdValues() assigns at start.
namespace ServiceStack.Pcl.Android
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName;
            public static int Hello;
        }
    }
}
