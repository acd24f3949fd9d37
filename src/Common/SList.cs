/*
 * Wraps a List<T> behind an immutable-style API: each transforming method builds a new SList from
 * a fresh list and leaves the source unchanged, while queries read the list directly. Every
 * sequence is copied with ToList when an SList is made, so later changes to the source sequence do
 * not show. For the same reason Map, FlatMap and Filter run at once rather than lazily.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GalveVia.Common
{
	public class SList<T> : IEnumerable<T>
	{
		private readonly List<T> values = new List<T>();

		#region Constructors

		protected SList()
		{
		}

		protected SList(IEnumerable<T> values)
		{
			this.values = Option<IEnumerable<T>>.WithValue(values)
				.Map(value => value.ToList()).Or(new List<T>());
		}

		#endregion Constructors

		#region The functional things

		public static SList<T> Empty()
		{
			return new SList<T>();
		}

		public static SList<T> WithValues(IEnumerable<T> values)
		{
			return new SList<T>(values);
		}

		public static SList<T> WithValues(params T[] values)
		{
			return new SList<T>(values);
		}

		/// <summary>
		/// T must be an enum type; Enum.GetValues throws ArgumentException otherwise.
		/// </summary>
		public static SList<T> WithEnumValues()
		{
			return WithValues(
				Enum.GetValues(typeof(T)).OfType<T>()
			);
		}

		public SList<TResult> Map<TResult>(Func<T, TResult> mapFunc)
		{
			return SList<TResult>.WithValues(
				values.Select(mapFunc).ToList());
		}

		public SList<TResult> FlatMap<TResult>(Func<T, IEnumerable<TResult>> flatMapFunc)
		{
			return SList<TResult>.WithValues(
				values.SelectMany(flatMapFunc).ToList());
		}

		public SList<T> ForEach(Action<T> forEachAction)
		{
			values.ForEach(forEachAction);
			return this;
		}

		public Option<T> HeadOption()
		{
			return GetOption(0);
		}

		/// <summary>
		/// Throws InvalidOperationException on an empty list, whereas HeadOption returns an empty
		/// Option.
		/// </summary>
		public T Head()
		{
			return values.First();
		}

		public SList<T> Tail()
		{
			return WithValues(values.Skip(1));
		}

		public T Get(int position)
		{
			return values.ElementAt(position);
		}

		public Option<T> GetOption(int position)
		{
			if (Count() > position)
				return Option<T>.WithValue(Get(position));
			return Option<T>.Empty();
		}

		public SList<T> Drop(int count)
		{
			return WithValues(values.Skip(count));
		}

		public SList<T> Filter(Func<T, bool> filterFunc)
		{
			return WithValues(values.Where(filterFunc));
		}

		public SList<T> Concat(IEnumerable<T> otherList)
		{
			return WithValues(values.Concat(otherList));
		}

		/// <summary>
		/// The single value is wrapped through the params overload of WithValues before
		/// concatenation.
		/// </summary>
		public SList<T> Add(T value)
		{
			return WithValues(values.Concat(WithValues(value)));
		}

		public SList<T> OrderedAscBy<TKey>(Func<T, TKey> keySelector)
		{
			return WithValues(values.OrderBy(keySelector));
		}

		public SList<T> OrderedAsc()
		{
			return OrderedAscBy(t => t);
		}

		public SList<T> OrderedDescBy<TKey>(Func<T, TKey> keySelector)
		{
			// OrderBy is stable, so reversing the ascending result also reverses ties. Items b, a,
			// c with keys 1, 1, 0 sort ascending to c, b, a and descending to a, b, c, so b and a
			// swap places.
			return OrderedAscBy(keySelector).Reverse();
		}

		public SList<T> OrderedDesc()
		{
			return OrderedDescBy(t => t);
		}

		public SList<T> Reverse()
		{
			// List.Reverse works in place, so it runs on a copy to keep this list unchanged.
			List<T> valuesReverse = ValuesCopy();
			{
				valuesReverse.Reverse();
			}
			return WithValues(valuesReverse);
		}

		public Option<T> Find(Predicate<T> findFunc)
		{
			return Option<T>.WithValues(
				values.FindAll(findFunc)
			);
		}

		public bool Exists(Predicate<T> findFunc)
		{
			return Find(findFunc).IsNotEmpty();
		}

		public bool Contains(T otherValue)
		{
			return values.Contains(otherValue);
		}

		public bool IsEmpty()
		{
			return values.Count == 0;
		}

		public bool IsNotEmpty()
		{
			return !IsEmpty();
		}

		public int Count()
		{
			return values.Count();
		}

		public IEnumerator<T> GetEnumerator()
		{
			return values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion The functional things

		/// <summary>
		/// Declared with new, so it runs only when the static type is SList; the elements 1, 2, 3
		/// give "[1, 2, 3]".
		/// </summary>
		public new string ToString()
		{
			return ToString("[", ", ", "]");
		}

		public string ToString(string separator)
		{
			return string.Join(separator, values);
		}

		public string ToString(string prefix, string separator, string suffix)
		{
			return prefix + ToString(separator) + suffix;
		}

		private List<T> ValuesCopy()
		{
			return new List<T>(values);
		}
	}
}
