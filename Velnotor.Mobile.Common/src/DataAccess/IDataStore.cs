namespace Velnotor.Mobile.Common.DataAccess
{
    /// <summary>
    /// A string key/value store. Arrays have their own setter and getter.
    /// </summary>
    public interface IDataStore
    {
        /// <summary>
        /// Store a value.
        /// </summary>
        /// <param name="key">Unique key for the value.</param>
        /// <param name="value">The value.</param>
        void Set(string key, string value);

        /// <summary>
        /// Retrieve a value.
        /// </summary>
        /// <param name="key">Unique key for the value.</param>
        string Get(string key);

        /// <summary>
        /// Store an array of values.
        /// </summary>
        /// <param name="key">Unique key for the array.</param>
        /// <param name="values">The array of values.</param>
        void SetArray(string key, string[] values);

        /// <summary>
        /// Retrieve an array of values.
        /// </summary>
        /// <param name="key">Unique key for the array.</param>
        string[] GetArray(string key);

        /// <summary>
        /// Checks whether or not the store contains a value for the specified key.
        /// </summary>
        /// <param name="key">Unique key for the value.</param>
        bool HasKey(string key);

        /// <summary>
        /// Deletes the specified key.
        /// </summary>
        /// <param name="key">Unique key for the value.</param>
        void DeleteKey(string key);
    }
}
