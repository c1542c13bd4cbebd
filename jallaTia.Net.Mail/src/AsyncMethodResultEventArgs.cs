/*
 * Carries the outcome of an asynchronous call to a completion handler: the result, the caller's
 * state object and any exception, all set in the constructor and exposed read-only.
 */
using System;

namespace jallaTia.Net.Mail
{
	public class AsyncMethodResultEventArgs
	{
		internal object m_result;
		internal Exception m_exception;
		internal object m_state;

		public AsyncMethodResultEventArgs(object result,object state,Exception e)
		{
			m_result = result;
			m_state = state;
			m_exception = e;
		}

		public object Result
		{
			get
			{
				return m_result;
			}
		}

		public object State
		{
			get
			{
				return m_state;
			}
		}

		public Exception ExceptionThrown
		{
			get
			{
				return m_exception;
			}
		}

	}
}
