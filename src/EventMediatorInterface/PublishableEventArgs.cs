/*
 * Base for event arguments that carry their values as a positional object array;
 * RemoteEventAttribute marks a type as remote, and a virtual flag tells whether to ignore the
 * event on software version mismatch.
 */
using System;
using System.Reflection;

namespace Torrimex.Navsuite.EventMediatorInterface
{
	[Serializable, Obfuscation(Feature="renaming")]
	public abstract class PublishableEventArgs
	{
		private object[] _Parameters;
		public object[] Parameters
		{
			get
			{
				return _Parameters;
			}
		}

		public bool IsRemote
		{
			get
			{
				return IsRemoteEventType(this.GetType());
			}
		}
		
		public static bool IsRemoteEventType(Type type)
		{
			if (!typeof(PublishableEventArgs).IsAssignableFrom(type))
			{
				throw new ApplicationException(String.Format("Type {0} is not a PublishableEventArgs", type.Name));
			}
			
			// Inherited attributes count too, so a subclass of a RemoteEvent type is also remote;
			// types outside the hierarchy throw above.
			object[] remoteEventAttributes = type.GetCustomAttributes(typeof(RemoteEventAttribute), true);
			
			return (remoteEventAttributes.Length != 0);
		}
    
		protected PublishableEventArgs(params object[] parameters)
		{
			_Parameters = parameters;
		}
		
		public virtual bool IgnoreIfSoftwareVersionMismatches
		{
			get
			{
				return true;
			}
		} 
		
	}
}
