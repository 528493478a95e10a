/*
 * Marks a handler with the event-args type it accepts and a flag asking for delivery on the GUI
 * thread, checking when it is built that the type derives from PublishableEventArgs.
 */
using System;
using System.Reflection;

namespace Torrimex.Navsuite.EventMediatorInterface
{
	/// <summary>
	/// Summary description for EventHandlerAttribute.
	/// </summary>
	[Serializable]
	public class EventHandlerAttribute : Attribute
	{
		private Type _Type;
		private bool _MarshalToGuiThread;

		/// <summary>
		/// Defaults to delivery without GUI-thread marshalling.
		/// </summary>
		public EventHandlerAttribute(Type type)
			: this(type, false) 
		{

		}
		
		public EventHandlerAttribute(System.Type type, bool marshalToGuiThread)
		{
			// Null and non-derived types are rejected here, so Type always names a
			// PublishableEventArgs type.
			if (type == null)
			{
				throw new EventMediatorException("type cannot be null");
			}
			
			if (!typeof(PublishableEventArgs).IsAssignableFrom(type))
			{
				throw new EventMediatorException(type.FullName + " must be subclass of DomainEventArgs");
			}
			
			_Type = type;
			_MarshalToGuiThread = marshalToGuiThread;
		}

		public Type Type
		{
			get
			{
				return _Type;
			}
		}

		public bool MarshalToGuiThread
		{
			get
			{
				return _MarshalToGuiThread;
			}
		}
	}
}
