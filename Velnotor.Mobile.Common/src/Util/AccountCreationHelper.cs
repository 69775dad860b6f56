/*
 * Tracks a multi-step account sign-up in an IDataStore. It keeps an encrypted temporary password,
 * an encrypted verified email and a state name. Setting the password moves the state to
 * NeedsEmailVerification, setting the email moves it to NeedsPersonalDetails, and Reset deletes
 * all three keys, which reads back as None.
 */
using System;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Crypto;

namespace Velnotor.Mobile.Common.Util
{
    public class AccountCreationHelper
    {
        private IDataStore dataStore;
        private Cryptographer crypto;

        public AccountCreationHelper(IDataStore dataStore, string salt)
        {
            this.dataStore = dataStore;
            // Values encrypted under one salt can be decrypted only by a helper built with the
            // same salt.
            crypto = new Cryptographer(PHRASE, salt);
        }

        public string VerifiedEmailAddress {
            get {
                // Returns null when no email has been stored.
                if (!dataStore.HasKey(VERIFIED_EMAIL_KEY)) return null;
                return crypto.Decrypt(dataStore.Get(VERIFIED_EMAIL_KEY));
            }
            set {
                dataStore.Set(VERIFIED_EMAIL_KEY, crypto.Encrypt(value));
                dataStore.Set(STATE_KEY, AccountCreationState.NeedsPersonalDetails.ToString());
            }
        }

        public string TemporaryPassword
        {
			get
			{
				// No HasKey check here, unlike VerifiedEmailAddress.
				return crypto.Decrypt(dataStore.Get(TEMPORARY_PW_KEY));
			}
			set
			{
				dataStore.Set(TEMPORARY_PW_KEY, crypto.Encrypt(value));
				dataStore.Set(STATE_KEY, AccountCreationState.NeedsEmailVerification.ToString());
			}
        }

        public AccountCreationState CurrentAccountCreationState
        {
			get
			{
                if (!dataStore.HasKey(STATE_KEY)) return AccountCreationState.None;
                // The state is stored as the member name, so renaming a member makes previously
                // stored values fail to parse.
                return (AccountCreationState) Enum.Parse(typeof(AccountCreationState), dataStore.Get(STATE_KEY));
			}
        }

        public void Reset() 
        {
            dataStore.DeleteKey(TEMPORARY_PW_KEY);
            dataStore.DeleteKey(STATE_KEY);
            dataStore.DeleteKey(VERIFIED_EMAIL_KEY);
        }

        public enum AccountCreationState
        {
            NeedsEmailVerification,
            NeedsPersonalDetails,
            None
        }

        private static readonly string TEMPORARY_PW_KEY = "tmpKey";
        private static readonly string PHRASE = "PASSPHRASE_PLACEHOLDER";
        private static readonly string STATE_KEY = "stateKey";
        private static readonly string VERIFIED_EMAIL_KEY = "verifiedEmailKey";
    }
}
