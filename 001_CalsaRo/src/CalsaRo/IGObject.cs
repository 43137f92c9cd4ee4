/*
 * Contract for objects populated from a string-keyed dictionary and exposing an integer index.
 */
using System.Collections.Generic;





namespace CalsaRo
{
	public interface IGObject
	{
		void Map(Dictionary<string, object> dic);
		int GetIndex();
	}
}
