/*
 * Exception type carrying nothing beyond Exception's message and inner exception.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class NotLoggedInException: Exception
	{
		public NotLoggedInException() {}
		public NotLoggedInException(string message): base(message) {}
		public NotLoggedInException(string message, Exception innerException): base(message, innerException) {}
	}
}
