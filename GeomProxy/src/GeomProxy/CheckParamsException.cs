/*
 * Exception carrying a message, thrown by shape parameter checks that reject a value.
 */
using System;

namespace GeomProxy
{
	public class CheckParamsException : Exception
	{
		public CheckParamsException(string info) : base(info)
		{
		}
	}
}
