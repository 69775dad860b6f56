/*
 * Plain exception type with empty, message and message-plus-inner-exception constructors and no
 * added fields.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class ParkMobileTokenRevokedException: Exception {
		public ParkMobileTokenRevokedException() { }
		public ParkMobileTokenRevokedException(string message): base(message) { }
		public ParkMobileTokenRevokedException(string message, Exception innerException): base(message, innerException) { }
	}
}
