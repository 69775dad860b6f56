/*
 * Holds the authorization codes of the current session as a list that each Refresh replaces. An
 * UnauthorizedAccessException from the service empties the list instead of propagating.
 */
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.DataAccess;
using System;

namespace Velnotor.Mobile.Common.Caches
{
	public class AuthorizationCache: List<AuthorizationCode>
	{
		private readonly DriverBase driver;
		private readonly IDriverService service;

		public AuthorizationCache(DriverBase d, IDriverService s) {
			driver = d;
			service = s;
		}

		public void Refresh() {
			// The list is cleared only after the service call returns. Any failure other than
			// UnauthorizedAccessException leaves the previous codes in place.
			try {
				var authorizations = service.GetAuthorizations(driver.CurrentSession);
				this.Clear();	
				this.AddRange(authorizations.Select(a => a.Code));
			}
			catch (UnauthorizedAccessException) {
				this.Clear();
			}
		}
	}
}
