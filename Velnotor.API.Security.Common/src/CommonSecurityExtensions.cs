/*
 * Extension that splits a backslash-separated input into a company part and a username part.
 */
using System;

namespace Velnotor.API.Security.Common
{
	public static class CommonSecurityExtensions
	{
		public static bool SplitUsernameCompany(this string input, out string username, out string company)
		{
			username = string.Empty;
			company = string.Empty;
			var splits = input.Split('\\');
			if (splits.Length < 2)
				return false;
			company = splits[0];
			// Later segments are rejoined with backslashes, so "a\b\c" gives company "a" and
			// username "b\c".
			for (var i = 1; i < splits.Length; i++)
			{
				if (i > 1)
					username = username + '\\';
				username = username + splits[i];
			}
			return true;
		}
	}
}
