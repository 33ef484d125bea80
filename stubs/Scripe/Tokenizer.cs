// Stand-in for the Scripe pattern library: a small working replacement written from its callers in src/.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Scripe.Tokenize
{
	/// <summary>
	/// An ordered list of patterns; a string is matched against them in list order.
	/// </summary>
	public class Tokenizer
	{
		private List<Pattern> patterns = new List<Pattern>();

		public int PatternCount { get { return patterns.Count; } }

		public string[] PatternStrings
		{
			get { return patterns.ConvertAll(p => p.PatternString).ToArray(); }
		}

		public void AddPattern(Pattern pattern)
		{
			if (patterns.Exists(p => p.PatternString == pattern.PatternString))
				throw new Exception("Das Pattern \"" + pattern.PatternString + "\" ist bereits in der Liste.");
			patterns.Add(pattern);
		}

		public void RemovePattern(int index)
		{
			patterns.RemoveAt(index);
		}

		public void MovePattern(int from, int to)
		{
			Pattern p = patterns[from];
			patterns.RemoveAt(from);
			patterns.Insert(to, p);
		}

		/// <summary>
		/// Returns the result of the first pattern that matches the whole string, or an unsuccessful one.
		/// </summary>
		public global::Tokenize.Result Tokenize(string s)
		{
			foreach (Pattern p in patterns)
			{
				Match m = p.Regex.Match(s);
				if (m.Success)
					return new global::Tokenize.Result(p, m);
			}
			return new global::Tokenize.Result(null, null);
		}
	}
}
