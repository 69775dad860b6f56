/*
 * Stores string key/value pairs for BaseDataStore in one app-private SharedPreferences file. Each
 * change is written synchronously with Commit.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Velnotor.Mobile.Common.DataAccess;

namespace Velnotor.Mobile.Common.Android.DataAccess
{
	public class AndroidDataStore : BaseDataStore
	{
	    private readonly ISharedPreferences preferences;

		public AndroidDataStore()
		{
		    // Application.Context must already exist, so the store can only be built once the app
		    // has started.
		    preferences = Application.Context.GetSharedPreferences("VelnoTor_TripLogic_preferences", FileCreationMode.Private);
		}

		public override void Set(string key, string value)
		{
		    preferences.Edit().PutString(key, value).Commit();
		}

		public override string Get(string key)
		{
            if (HasKey(key))
            {
                return preferences.GetString(key, string.Empty);
            }

            // A missing key throws instead of returning the empty default, so callers check HasKey
            // first when a key may be absent.
            throw new KeyNotFoundException("The key " + key + " was not found");
        }

		public override bool HasKey(string key)
		{
		    return preferences.Contains(key);
		}

		public override void DeleteKey(string key)
		{
		    preferences.Edit().Remove(key).Commit();
		}
	}
}
