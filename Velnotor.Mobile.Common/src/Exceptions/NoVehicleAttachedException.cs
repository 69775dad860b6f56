/*
 * Plain exception type whose constructors just pass an optional message and inner exception to the
 * base.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class NoVehicleAttachedException: Exception
	{
		public NoVehicleAttachedException() {}
		public NoVehicleAttachedException(string message): base(message) {}
		public NoVehicleAttachedException(string message, Exception innerException): base(message, innerException) {}
	}
}
