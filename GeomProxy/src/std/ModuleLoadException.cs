/*
 * Serializable exception for a C++ module that failed to load. Nested holds fixed text for a
 * failure that occurred after the primary one. The protected constructor restores the exception
 * during deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace std
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
		public ModuleLoadException(string message) : base(message)
		{
		}
	}
}
