/*
 * Exception type that adds nothing to Exception beyond the empty, message and message-plus-inner
 * constructors.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class CredentialsInvalidException: Exception
	{
		public CredentialsInvalidException() {}
		public CredentialsInvalidException(string message): base(message) {}
		public CredentialsInvalidException(string message, Exception innerException): base(message, innerException) {}
	}
}
