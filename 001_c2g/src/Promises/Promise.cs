/*
 * A promise contract in which callbacks are registered for success, failure or either outcome, and
 * Then chains on a promise produced by a factory. Each registering method returns a promise, so
 * calls can be chained. The generic form passes a typed value to its callbacks and also accepts
 * sequences of callbacks.
 */
using System;
using System.Collections.Generic;




namespace Promises
{
    public interface Promise
	{
		Promise Done(Action callback);
		Promise Fail(Action callback);
		Promise Always(Action callback);

		Promise Then(Func<Promise> getNextPromise);
		Promise<T> Then<T>(Func<Promise<T>> getNextPromise);

		Boolean IsRejected { get; }
		Boolean IsResolved { get; }
		Boolean IsFulfilled { get; }
    }

	public interface Promise<T> : Promise
	{
		Promise<T> Done(Action<T> callback);
		Promise<T> Done(IEnumerable<Action<T>> callbacks);
		Promise<T> Fail(Action<T> callback);
		Promise<T> Fail(IEnumerable<Action<T>> callbacks);
		Promise<T> Always(Action<T> callback);
		Promise<T> Always(IEnumerable<Action<T>> callbacks);
	}
}
