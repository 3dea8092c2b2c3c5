/*
 * Collection helpers for view-model code: conditional add and remove, a min that tolerates null or
 * empty input, type filtering that tolerates null, an index bound check and removal from several
 * collections at once. None of them holds state, and the void methods change the passed collection
 * in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Binding.Extensions;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.Utils.Extensions
{
	public static class EnumerableExtensions
	{
		public static MvxObservableCollection<T> ToMvxObservableCollection<T>(this IEnumerable<T> self)
		{
			return new MvxObservableCollection<T>(self);
		}

		public static void AddIfNotNull<T>(this ICollection<T> self, T item)
		{
			if (item != null)
			{
				self.Add(item);
			}
		}

		public static void AddIfHasResult<T>(this ICollection<T> self, Attempt<T> itemAttempt)
		{
			// A null attempt, or one without a result, adds nothing.
			if (itemAttempt?.HasResult == true)
			{
				self.Add(itemAttempt.Result);
			}
		}

		/// <summary>
		/// The item is added when insideCollection is non-null and has at least one element; the
		/// item itself is not checked for null.
		/// </summary>
		public static void AddIfNotNull<T>(this ICollection<T> self, T item, IEnumerable insideCollection)
		{
			if (insideCollection != null && insideCollection.Count() > 0)
			{
				self.Add(item);
			}
		}

		public static void RemoveIfNotNull<T>(this ICollection<T> self, T item)
		{
			if (item != null)
			{
				self.Remove(item);
			}
		}

		public static TResult MinOrDefault<T, TResult>(this IEnumerable<T> self, Func<T, TResult> selector, TResult defaultValue)
		{
			// The source is materialized once so it is not enumerated twice; a null or empty
			// source gives defaultValue, for example an empty list with defaultValue 0 returns 0.
			var asList = self?.ToList();
			return asList?.Any() != true ? defaultValue : asList.Min(selector);
		}

		public static IEnumerable<T> OfTypeOrEmpty<T, I>(this IEnumerable<I> tabs)
		{
			if (tabs != null)
			{
				return tabs.OfType<T>();
			}

			IEnumerable<T> emptyList = new List<T>();
			return emptyList;
		}

		public static bool HasIndexInRange(this ICollection self, int index)
		{
			// For a collection of 3 elements, indexes 0 to 2 return true, while 3 and -1 return
			// false.
			return self.Count > index && index >= 0;
		}

		public static void RemoveItemFromCollections<T>(this T settingsItem, params ICollection<T>[] collections)
		{
			// Remove on a collection that lacks the item leaves that collection unchanged and
			// moves on to the next.
			foreach (var collection in collections)
			{
				collection.Remove(settingsItem);
			}
		}
	}
}
