/*
 * Implements BaseDataStore by keeping each key as a small text file under a relative path, so
 * files land in the process's current directory. Set overwrites the file, Get reads its first line
 * back, HasKey checks that the file exists and DeleteKey removes it. PathFromKey converts keys to
 * file names the same way for all four operations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Velnotor.Mobile.Common.Exceptions;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{

	public class DummyDataStore : BaseDataStore
	{
		public override void Set(string key, string value)
		{
			// The false argument truncates any existing file, so the last Set wins.
			using(var sw = new StreamWriter (PathFromKey(key), false)){
				sw.WriteLine (value);
			}
		}

		public override string Get(string key)
		{
			try{
				using(var sw = new StreamReader (PathFromKey (key))){
					// Only the first line is returned, so a value that contains a line break comes
					// back cut at that break.
					return sw.ReadLine();
				}
			} catch (FileNotFoundException e) {
				// The file-system error is turned into the dictionary-style KeyNotFoundException,
				// with the original as the inner exception.
				throw new KeyNotFoundException ("Key: " + key, e);
			}
		}

		public override bool HasKey(string key)
		{
			return File.Exists (PathFromKey (key));
		}

		public override void DeleteKey(string key)
		{
			File.Delete (PathFromKey (key));
		}

		private static string PathFromKey(string key)
		{
			// "trips/2" becomes "trips_2.txt" and "a\b" becomes "a-b.txt". Keys that differ only
			// in these characters, such as "a/b" and "a_b", map to the same file.
			return (key + ".txt").Replace ('/', '_').Replace ('\\', '-');
		}
	}
}
