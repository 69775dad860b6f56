/*
 * Plain exception type with the three usual constructors (none, message, message plus inner
 * exception) and no state of its own.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class AuthenticationAttemptsExhaustedException: Exception
	{
		public AuthenticationAttemptsExhaustedException() {}
		public AuthenticationAttemptsExhaustedException(string message): base(message) {}
		public AuthenticationAttemptsExhaustedException(string message, Exception innerException): base(message, innerException) {}
	}
}
