/*
 * Exception type that adds nothing beyond the empty, message and inner-exception constructors.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class ServiceUnavailableException: Exception
	{
		public ServiceUnavailableException() {}
		public ServiceUnavailableException(string message): base(message) {}
		public ServiceUnavailableException(string message, Exception innerException): base(message, innerException) {}
	}
}
