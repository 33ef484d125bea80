// Stand-in for the Scripe pattern library: a small working replacement written from its callers in src/.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Scripe.Tokenize
{
	/// <summary>
	/// Checks pattern strings and builds them into patterns.
	/// </summary>
	public class PatternCreator
	{
		private static readonly string[] placeholders = { "artist", "album", "title", "track", "genre" };

		/// <summary>
		/// Builds a pattern; the exception's message tells the user what is wrong with it.
		/// </summary>
		public Pattern BuildPattern(string name, string pattern)
		{
			MatchCollection found = Regex.Matches(pattern, "%([a-z]+)", RegexOptions.IgnoreCase);
			if (found.Count == 0)
				throw new Exception("Das Pattern \"" + pattern + "\" enthält keinen Platzhalter (%artist, %album, %title, %track, %genre).");

			// Literal parts are escaped, each placeholder takes one or more characters up to the next '/'.
			StringBuilder regex = new StringBuilder("^");
			List<string> used = new List<string>();
			int end = 0;
			foreach (Match m in found)
			{
				string word = m.Groups[1].Value.ToLower();
				if (Array.IndexOf(placeholders, word) < 0)
					throw new Exception("Unbekannter Platzhalter \"%" + word + "\". Erlaubt sind %artist, %album, %title, %track und %genre.");
				if (used.Contains(word))
					throw new Exception("Der Platzhalter \"%" + word + "\" kommt mehrfach vor.");
				if (used.Count > 0 && m.Index == end)
					throw new Exception("Zwischen \"%" + used[used.Count - 1] + "\" und \"%" + word + "\" muss mindestens ein Zeichen stehen.");
				regex.Append(Regex.Escape(pattern.Substring(end, m.Index - end)));
				regex.Append("(?<" + word + ">[^/]+?)");
				used.Add(word);
				end = m.Index + m.Length;
			}
			regex.Append(Regex.Escape(pattern.Substring(end)));
			regex.Append("$");

			return new Pattern(name, pattern, new Regex(regex.ToString(), RegexOptions.IgnoreCase));
		}
	}
}
