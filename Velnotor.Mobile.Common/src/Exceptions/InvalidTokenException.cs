/*
 * Exception type with no members beyond the standard empty, message and inner-exception
 * constructors.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class InvalidTokenException: Exception
	{
		public InvalidTokenException() {}
		public InvalidTokenException(string message): base(message) {}
		public InvalidTokenException(string message, Exception innerException): base(message, innerException) {}
	}
}
