/*
 * Callers chain Map, FlatMap and Filter instead of checking for null; on an empty option each step
 * returns an empty result without calling its function. As an IEnumerable it yields zero or one
 * item, so it works in foreach and LINQ.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GalveVia.Common
{
	/// <summary>
	/// Zero or one value. A null value counts as empty, while an empty string is a value.
	/// </summary>
	public class Option<T> : IEnumerable<T>
	{
		private readonly bool hasValue;
		private readonly T value;

		private Option(bool hasValue, T value)
		{
			this.hasValue = hasValue;
			this.value = value;
		}

		public static Option<T> Empty()
		{
			return new Option<T>(false, default(T));
		}

		public static Option<T> WithValue(T value)
		{
			// For a non-nullable value type the null test is always true, so such an option can be
			// empty only through Empty.
			return new Option<T>(value != null, value);
		}

		public static Option<T> WithValues(IEnumerable<T> values)
		{
			return SList<T>.WithValues(values).HeadOption();
		}

		public bool IsEmpty()
		{
			return !hasValue;
		}

		public bool IsNotEmpty()
		{
			return !IsEmpty();
		}

		public T Value()
		{
			// Throws when empty; Or gives a fallback instead.
			if (IsEmpty())
				throw new InvalidOperationException("Option<" + typeof(T).Name + "> has no value");
			return value;
		}

		public Option<TResult> Map<TResult>(Func<T, TResult> mapFunc)
		{
			// The result goes through WithValue, so a function that returns null gives an empty
			// option rather than one holding null.
			return IsEmpty() ? Option<TResult>.Empty() : Option<TResult>.WithValue(mapFunc(Value()));
		}

		public Option<TResult> FlatMap<TResult>(Func<T, Option<TResult>> flatMapFunc)
		{
			return IsEmpty() ? Option<TResult>.Empty() : flatMapFunc(Value());
		}

		public Option<T> Filter(Func<T, bool> filterFunc)
		{
			return IsNotEmpty() && filterFunc(Value()) ? this : Empty();
		}

		public T Or(T fallback)
		{
			return IsEmpty() ? fallback : Value();
		}

		public T Or(Func<T> fallbackFunc)
		{
			return IsEmpty() ? fallbackFunc() : Value();
		}

		public Option<T> OrElse(Option<T> otherOption)
		{
			return IsEmpty() ? otherOption : this;
		}

		public Option<T> IfNotEmpty(Action<T> action)
		{
			if (IsNotEmpty())
				action(Value());
			return this;
		}

		public Option<T> IfEmpty(Action action)
		{
			if (IsEmpty())
				action();
			return this;
		}

		public bool Contains(T otherValue)
		{
			// Contains(null) is always false, since no option that has a value holds null.
			return hasValue && Equals(value, otherValue);
		}

		public SList<T> ToList()
		{
			return IsEmpty() ? SList<T>.Empty() : SList<T>.WithValues(value);
		}

		public IEnumerator<T> GetEnumerator()
		{
			if (hasValue)
				yield return value;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
