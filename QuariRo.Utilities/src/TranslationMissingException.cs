/*
 * An exception whose message names a key missing from the resource file, and which keeps that key
 * in Key for handlers to read.
 */
using System;

namespace QuariRo.Utilities
{
	public class TranslationMissingException: Exception
	{

		public string Key { get; set; }

		public TranslationMissingException(string key)
			: base("Key " + key + " is missing in Resource File")
		{
			this.Key = key;
		}

	} // class TranslationMissingException
} // namespace
