using System;

namespace Torrimex.Navsuite.EventMediatorInterface
{
	/// <summary>
	/// Summary description for RemoteEventAttribute.
	/// </summary>
	[Serializable]
	public class RemoteEventAttribute : Attribute
	{
	}
}
