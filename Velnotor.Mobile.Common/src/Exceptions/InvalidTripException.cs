/*
 * Plain exception type; its constructors forward the message and inner exception to Exception.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class InvalidTripException: Exception {
		public InvalidTripException() {}
		public InvalidTripException(string message): base(message) {}
		public InvalidTripException(string message, Exception innerException): base(message, innerException) {}
	}
}
