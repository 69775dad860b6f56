/*
 * Base for per-skin font caches. Subclasses fill the static Cache with typefaces that GetFile
 * loads from the assets fonts folder, and Get looks them up by key.
 */
using System.Collections.Generic;
using Android.Graphics;

using Android.App;


namespace Velnotor.Mobile.Common.Android.Util
{
		public abstract class BaseFontCache
		{
			/// <summary>
			/// Cache keys of the two fonts that every skin provides.
			/// </summary>
			public const string MAIN = "main";
			public const string BOLD = "bold";

			protected BaseFontCache()
			{
						
					}

         public static Typeface Get(string fontName)
			{
				// Unknown names fall back to Typeface.Default. Cache must be assigned before the
				// first Get.
				if (!Cache.ContainsKey (fontName))
				return Typeface.Default;
				return Cache [fontName];
			}

			protected static Typeface GetFile(string fileName)
			{
				return Typeface.CreateFromAsset (Application.Context.Assets, "fonts/" + fileName);
			}



			protected static Dictionary<string, Typeface> Cache { get; set; }

  }
}
