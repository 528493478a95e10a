using System;

namespace Torrimex.Navsuite.EventMediatorInterface
{
	/// <summary>
	/// Summary description for EventMediatorException.
	/// </summary>
	public class EventMediatorException : ApplicationException
	{
		/// <summary>
		/// Carries only a message; no inner exception is kept.
		/// </summary>
		public EventMediatorException(string msg) : base(msg)
		{
		}
	}
}
