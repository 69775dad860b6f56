using System;

namespace Velnotor.API.Security.Client
{
	/// <summary>
	/// Raised when the token endpoint answers 503.
	/// </summary>
	public class ServiceNotAvailableException : Exception
	{
		public ServiceNotAvailableException (string message, Exception inner) : base(message, inner)
		{
		}
	}
}
