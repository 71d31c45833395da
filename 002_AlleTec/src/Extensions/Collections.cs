using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using static AlleTec.MyGlobals;

namespace AlleTec.Extensions
{
	/// <summary>
	/// Contains public extension methods for different collection objects.
	/// </summary>
	public static class Collections
	{
		#region private

		/// <summary>
		/// Returns the first, last or a random element contained by the specified <see cref="IEnumerable{T}"/>.
		/// If your need is different to the three represented options of <see cref="eNavigation"/>,
		/// please just add your own extension method.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="list"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		private static T getElement_<T>(this IEnumerable<T> list, eNavigation type)
		{
			switch(type)
			{
				case eNavigation.First:
					return list.First();
				case eNavigation.Random:
					int count = list.Count();
					int index = System2.Math2.Randomizer.Next(count);
					return list.ElementAtOrDefault(index);
				case eNavigation.Last:
					return list.Last();
				default:
					ShowMessage.NotImplemented(type.ToString());
					return default(T);
			}
		}

		/// <summary>
		/// Dictionary counterpart of getElement_. First and Last follow the dictionary's
		/// enumeration order, which is not necessarily insertion or key order.
		/// </summary>
		private static KeyValuePair<T, U> getItem_<T, U>(this IDictionary<T, U> list, eNavigation type)
		{
			switch(type)
			{
				case eNavigation.First:
					return list.First();
				case eNavigation.Random:
					// The full count is passed because Random.Next excludes its upper bound, so
					// indices 0 to count-1 can be drawn. With 3 entries, index is 0, 1 or 2.
					int count = list.Count();
					int index = System2.Math2.Randomizer.Next(count);
					// On an empty dictionary Next(0) returns 0, and ElementAtOrDefault then yields
					// the default pair instead of throwing.
					return list.ElementAtOrDefault(index);
				case eNavigation.Last:
					return list.Last();
				default:
					ShowMessage.NotImplemented(type.ToString());
					return default(KeyValuePair<T, U>);
			}
		}
		#endregion private

		/// <summary>
		/// Returns the first, random or last item contained by the specified <see cref="IEnumerable{T}"/>.
		/// For any other navigation type a message will be shown
		/// and the default value of <typeparamref name="T"/> is returned.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="list"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public static T GetItem<T>(this IEnumerable<T> list, eNavigation type) => getElement_<T>(list, type);

		/// <summary>
		/// Returns the first, random or last item contained by the specified <see cref="IOrderedEnumerable{T}"/>.
		/// For any other navigation type a message will be shown
		/// and the default value of <typeparamref name="T"/> is returned.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="list"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public static T GetItem<T>(this IOrderedEnumerable<T> list, eNavigation type) => getElement_<T>(list, type);

		/// <summary>
		/// Returns the first, random or last item avaliable in
		/// the specified array.
		/// For any other navigation type a message will be shown
		/// and the default value of <typeparamref name="T"/> is returned.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="array"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public static T GetItem<T>(this T[] array, eNavigation type) => getElement_<T>(array, type);

		/// <summary>
		/// Returns the first, random or last item avaliable in
		/// the specified <see cref="IDictionary{T, TU}"/>, respective its child classes.
		/// For any other navigation type a message will be shown
		/// and the default <see cref="KeyValuePair{T, U}"/> is returned.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <typeparam name="U"></typeparam>
		/// <param name="dict"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public static KeyValuePair<T, U> GetItem<T, U>(this IDictionary<T, U> dict, eNavigation type) => getItem_<T, U>(dict, type);

		/// <summary>
		/// Replaces a value in a <see cref="IList{T}"/> with a new one
		/// if the item index was successfully returned by <c>(...).IndexOf(oldValue)</c>.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="source"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		/// <returns></returns>
		public static bool Replace<T>(this IList<T> source, T oldValue, T newValue)
		{
			// IndexOf uses the list's own equality, so only the first matching entry is replaced
			// and any later duplicates stay untouched.
			int index = source.IndexOf(oldValue);
			if(index >= 0)
			{
				source[index] = newValue;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the index of the first occurence of <paramref name="text"/> making use of
		/// <c>someString.Equals(anotherString, comparison)</c>.
		/// If the item could not be located, <c>-1</c> will be returned.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="text"></param>
		/// <param name="ignoreCase"></param>
		/// <returns></returns>
		public static int GetIndexOfText(this string[] source, string text, bool ignoreCase = true)
		{
			// A null or empty array is treated as "not found" rather than raising an error.
			if(source == null || source.Length == 0)
				return -1;

			// Culture-sensitive comparison, so the result can differ between machines with
			// different current cultures.
			var comparer = ignoreCase
				? StringComparison.CurrentCultureIgnoreCase
				: StringComparison.CurrentCulture;
			for(int x = 0; x < source.Length; ++x)
			{
				// The first hit wins. If the array holds duplicates, later positions are never
				// reported.
				if(text.Equals(source[x], comparer))
					return x;
			}
			return -1;
		}

		/// <summary>
		/// Returns a <see cref="bool"/> indicating whether the string array contains
		/// an element that equals the value of <paramref name="item"/>.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="item"></param>
		/// <param name="ignoreCase"></param>
		/// <returns></returns>
		public static bool ContainsText(this string[] source, string item, bool ignoreCase = true)
		{
			var ignore = ignoreCase
				? StringComparison.CurrentCultureIgnoreCase
				: StringComparison.CurrentCulture;
			// Any() stops at the first match, so the array is only scanned up to the first equal
			// element.
			return source.Where(i => i.Equals(item, ignore)).Any();
		}

		/// <summary>
		/// Returns a <see cref="bool"/> indicating whether the string array contains
		/// an element that equals the value of <paramref name="item"/>.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="item"></param>
		/// <param name="ignoreCase"></param>
		/// <returns></returns>
		public static bool ContainsText(this IEnumerable<string> source, string item, bool ignoreCase = true)
		{
			var ignore = ignoreCase
				? StringComparison.CurrentCultureIgnoreCase
				: StringComparison.CurrentCulture;
			// Enumerates the sequence, so a lazy or single-use source is consumed up to the first
			// match.
			return source.Where(i => i.Equals(item, ignore)).Any();
		}

		/// <summary>
		/// Returns an item of an <see cref="IEnumerable{T}"/>
		/// based on the index of its inner enumeration.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="source"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		public static T GetItemByIndex<T>(this IEnumerable<T> source, int index)
		{
			// Stays default only when the source is empty. Otherwise the loop always overwrites
			// it.
			T result = default(T);
			int x = 0;
			foreach(var item in source)
			{
				// Assigned before the index check, so an index past the end or a negative index
				// returns the last element instead of failing. For items a, b, c, index 1 gives b
				// and index 7 gives c.
				result = item;
				if(x == index)
					break;

				x++;
			}
			return result;
		}

		/// <summary>
		/// Returns a sorted version of the <see cref="MatchCollection"/>
		/// sorted by the inner <c>Index</c> of its matches.
		/// The default value of <paramref name="sorting"/> is its ascending value <see cref="eSortings.Ascending"/>.
		/// </summary>
		/// <param name="matches"></param>
		/// <param name="sorting"></param>
		/// <returns></returns>
		public static IEnumerable<Match> GetIndexSorted(this MatchCollection matches, eSortings sorting = eSortings.Ascending)
		{
			switch(sorting)
			{
				// Casing has no meaning for numeric positions, so the IgnoreCase variants share
				// the plain ordering.
				case eSortings.Ascending:
				case eSortings.AscendingIgnoreCase:
					// OrderBy is stable and lazy, so matches are sorted only when the result is
					// enumerated.
					return matches.OfType<Match>().OrderBy(m => m.Index);
				case eSortings.Descending:
				case eSortings.DescendingIgnoreCase:
					return matches.OfType<Match>().OrderByDescending(m => m.Index);
				default:
					// Any other value leaves the matches in the order the regex produced them,
					// which is already ascending by Index.
					return matches.OfType<Match>();
			}
		}

		/// <summary>
		/// Returns a sorted version of the <see cref="MatchCollection"/>
		/// sorted by the inner <c>Value</c> of its matches.
		/// <paramref name="sorting"/> will also take the values' casing into account.
		/// </summary>
		/// <param name="matches"></param>
		/// <param name="sorting"></param>
		/// <returns></returns>
		public static IEnumerable<Match> GetValueSorted(this MatchCollection matches, eSortings sorting = eSortings.Ascending)
		{
			switch(sorting)
			{
				case eSortings.Ascending:
					// Ordinal comparison sorts by character code, so "B" comes before "a" here.
					return matches.OfType<Match>().OrderBy(m => m.Value, StringComparer.Ordinal);
				case eSortings.AscendingIgnoreCase:
					return matches.OfType<Match>().OrderBy(m => m.Value, StringComparer.OrdinalIgnoreCase);
				case eSortings.Descending:
					return matches.OfType<Match>().OrderByDescending(m => m.Value, StringComparer.Ordinal);
				case eSortings.DescendingIgnoreCase:
					return matches.OfType<Match>().OrderByDescending(m => m.Value, StringComparer.OrdinalIgnoreCase);
			}
			// Only reached for values not handled above. It uses the default culture-aware
			// comparer instead of an ordinal one.
			return matches.OfType<Match>().OrderBy(m => m.Value);
		}
	}
}
