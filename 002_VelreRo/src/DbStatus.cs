/*
 * Database lifecycle states with fixed numeric values; Undefined is the zero default.
 */
using Prineren.Library;

namespace VelreRo
{
	public enum DbStatus { Undefined = 0, UnderPreparation = 1, ReadyToUse = 2, Closed = 3 }
}
