/*
 * Adds a Dispose extension for PortableWebClient whose body does nothing.
 */
namespace Velnotor.API.Security.Client
{
    public static class PortableWebClientExtensions
    {
        public static void Dispose(this PortableWebClient webClient)
        {
        }
    }
}
