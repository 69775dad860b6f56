// Stand-in for ServiceStack.RouteAttribute (ServiceStack.Interfaces), which no registry here serves.
// It holds the path and the verbs that the client stand-in reads to build a request's URL.
using System;

namespace ServiceStack
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path)
            : this(path, null)
        {
        }

        public RouteAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }

        public string Path { get; set; }

        /// <summary>Space- or comma-separated verbs; null means any verb.</summary>
        public string Verbs { get; set; }
    }
}
