/*
 * Exception type with no extra members; its constructors forward the message and inner exception.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class ResourceOutOfDateException : Exception
	{
		public ResourceOutOfDateException() {}
		public ResourceOutOfDateException(string message): base(message) {}
		public ResourceOutOfDateException(string message, Exception innerException): base(message, innerException) {}
	}
}
