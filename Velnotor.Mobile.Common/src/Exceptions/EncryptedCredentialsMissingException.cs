/*
 * Plain exception type with no extra state; its constructors simply pass the message and inner
 * exception to the base.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class EncryptedCredentialsMissingException: Exception 
	{
		public EncryptedCredentialsMissingException() {}
		public EncryptedCredentialsMissingException(string message): base(message) {}
		public EncryptedCredentialsMissingException(string message, Exception innerException): base(message, innerException) {}
	}
}
