/* Stand-in for the maker's CX device library: the error it raises. */
using System;

namespace Dormelia.CX
{
	public class CXException : Exception
	{
		public CXException(string message)
			: base(message)
		{
		}
	}
}
