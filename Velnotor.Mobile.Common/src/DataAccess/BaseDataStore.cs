/*
 * Stores string arrays in the flat key-value store that platform subclasses supply. Element i is
 * written under the key with "[i]" appended, such as "names[0]" and "names[1]". GetArray reads
 * indices from 0 up to the first missing key.
 */
using System.Collections.Generic;
namespace Velnotor.Mobile.Common.DataAccess
{
	public abstract class BaseDataStore : IDataStore {
		#region abstract platform overrides

		public abstract void Set(string key, string value);
		public abstract string Get(string key);
		public abstract bool HasKey(string key);
		public abstract void DeleteKey(string key);

		#endregion
		#region platform overrides

		public void SetArray(string key, string[] values) {
			for (var i = 0; i < values.Length; i++)
			{
				Set(IndexedKey(key, i), values[i]);
			}
			// Deleting the entry just past the end stops GetArray there when a shorter array
			// overwrites a longer one. For example, writing 2 values over 3 deletes "[2]".
			DeleteKey(IndexedKey(key, values.Length));
		}

		public string[] GetArray(string key) {
			var i = 0;
			var acc = new List<string>();
			while (HasKey(IndexedKey(key, i)))
			{
				acc.Add(Get(IndexedKey(key, i++)));
			}
			return acc.ToArray();
		}

		#endregion
		#region private methods

		private string IndexedKey(string key, int index) {
			return key + "[" + index.ToString() + "]";
		}

		#endregion
	}
}
