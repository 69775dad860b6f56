/*
 * Plain exception type with the standard three constructors and no state of its own.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class ServerConnectionException: Exception {
		public ServerConnectionException() {}
		public ServerConnectionException(string message): base(message) {}
		public ServerConnectionException(string message, Exception innerException): base(message, innerException) {}
	}
}
