/*
 * Declares a flags enum of master status bits, where only None is defined.
 */
using System;

namespace Torrimex.Navsuite.Common
{
	[Flags]
	public enum MasterStatusFlags
	{
		None = 0
	}
}
