/*
 * Keeps a value or an exception in two Option fields and counts as a success when the exception
 * field is empty, so a success holding null is still a success. FlatMap carries the logic: a
 * failure passes its exception on without running the function, and a success runs it and turns
 * anything it throws into a failure. Map and the Option overload are built on top of it.
 */
using System;
using System.Threading.Tasks;

namespace GalveVia.Common
{
	/// <summary>
	/// The outcome of a computation: a value or the exception that stopped it. Functions given to
	/// Map and FlatMap that throw give a failure instead.
	/// </summary>
	public class Try<T>
	{
		private readonly Option<T> value;
		private readonly Option<Exception> exception;

		private Try(Option<T> value, Option<Exception> exception)
		{
			this.value = value;
			this.exception = exception;
		}

		public static Try<T> Success(T value)
		{
			return new Try<T>(Option<T>.WithValue(value), Option<Exception>.Empty());
		}

		public static Try<T> Failure(Exception exception)
		{
			return new Try<T>(Option<T>.Empty(), Option<Exception>.WithValue(exception));
		}

		/// <summary>
		/// Runs the function at once.
		/// </summary>
		public static Try<T> WithFunc(Func<T> func)
		{
			try
			{
				return Success(func());
			}
			catch (Exception exception)
			{
				return Failure(exception);
			}
		}

		public static async Task<Try<T>> WithFuncAsync(Func<Task<Try<T>>> func)
		{
			try
			{
				// Catches what func throws before it returns a task and what the awaited task
				// throws; a failed Try that the task returns is passed on unchanged.
				return await func();
			}
			catch (Exception exception)
			{
				return Failure(exception);
			}
		}

		public bool IsSuccess()
		{
			return exception.IsEmpty();
		}

		/// <summary>
		/// Rethrows the failure's exception.
		/// </summary>
		public T Value()
		{
			exception.IfNotEmpty(failure => { throw failure; });
			// A success made from null stores an empty option, so this returns default(T) for it.
			return value.Or(default(T));
		}

		public Exception Exception()
		{
			// Throws if this is a success.
			return exception.Value();
		}

		public Try<TResult> Map<TResult>(Func<T, TResult> mapFunc)
		{
			return FlatMap(success => Try<TResult>.WithFunc(() => mapFunc(success)));
		}

		public Try<TResult> FlatMap<TResult>(Func<T, Try<TResult>> flatMapFunc)
		{
			if (!IsSuccess())
				return Try<TResult>.Failure(Exception());
			try
			{
				return flatMapFunc(Value());
			}
			catch (Exception failure)
			{
				return Try<TResult>.Failure(failure);
			}
		}

		public Try<TResult> FlatMap<TResult>(Func<T, Option<TResult>> flatMapFunc)
		{
			return FlatMap(success => flatMapFunc(success)
				.Map(Try<TResult>.Success)
				.Or(() => Try<TResult>.Failure(new InvalidOperationException("No value"))));
		}

		public Try<T> OrElse(Try<T> otherTry)
		{
			return IsSuccess() ? this : otherTry;
		}

		public T Or(T fallback)
		{
			return IsSuccess() ? Value() : fallback;
		}

		public Option<T> ToOption()
		{
			return IsSuccess() ? value : Option<T>.Empty();
		}

		public Try<T> OnSuccess(Action<T> action)
		{
			if (IsSuccess())
				action(Value());
			return this;
		}

		public Try<T> OnFailure(Action<Exception> action)
		{
			exception.IfNotEmpty(action);
			return this;
		}
	}
}
