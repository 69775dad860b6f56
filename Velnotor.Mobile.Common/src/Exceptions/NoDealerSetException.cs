/*
 * Exception type with no extra state, only the three conventional constructors.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class NoDealerSetException: Exception
	{
		public NoDealerSetException() {}
		public NoDealerSetException(string message): base(message) {}
		public NoDealerSetException(string message, Exception innerException): base(message, innerException) {}
	}
}
