/*
 * Static service locator whose factories are assigned at start-up. Each property read calls its
 * factory again.
 */
using Velnotor.Mobile.Common.DataAccess;
using System;

namespace Velnotor.Mobile.Common.Util
{
    public class DependencyProvider
    {
        /// <summary>
        /// Private constructor; only the static members are used.
        /// </summary>
        DependencyProvider()
        {
        }

        public static Func<AccountCreationHelper> AccountCreationHelperCreator { private get; set; }
        public static AccountCreationHelper AccountCreationHelper
        {
            // Each read creates a fresh instance. Reading before the creator is assigned throws
            // NullReferenceException.
            get { return AccountCreationHelperCreator.Invoke();  }
        }

        public static Func<ICredentialStore> CredentialStoreCreator { private get; set; }
        public static ICredentialStore CredentialStore
        {
            get { return CredentialStoreCreator.Invoke(); }
        }

        public static Func<IDataStore> DataStoreCreator { private get; set; }
        public static IDataStore DataStore
        {
            get { return DataStoreCreator.Invoke(); }
        }
    }
}
