/*
 * Logging entry points; the exception overload passes the exception's ToString text on to
 * Log(string).
 */
using Velnotor.Mobile.Common.Models;
using System;

namespace Velnotor.Mobile.Common.Util
{
	public static class CommonLogger
	{
        #region Instance Methods

        public static void Log(string message)
        {
            // Nothing to do...
        }

        public static void Log(Exception e)
        {
            Log(e.ToString());
        }
        #endregion

    }
}
