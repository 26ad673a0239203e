/*
 * Extends ModuleLoadException with a second exception, NestedException, for a failure raised while
 * handling the primary one. GetObjectData stores it under the key "NestedException", and the
 * serialization constructor reads it back under the same key, so both keys must stay identical.
 * ToString puts the type, message, inner exception text and nested exception text into labeled
 * blocks.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace std
{
	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Placeholders: {0} exception type, {1} message, {2} primary (inner) exception text, {3}
		/// nested exception text.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
		private Exception m_NestedException;
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			string name;
			Type typeFromHandle = typeof(Exception);
			name = "NestedException";
			// The key and type must match the values written in GetObjectData, or deserialization
			// cannot find the nested exception.
			this.NestedException = (Exception)info.GetValue(name, typeFromHandle);
			GC.KeepAlive(this);
		}
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			this.NestedException = nestedException;
		}
		public Exception NestedException
		{
			get
			{
				return this.m_NestedException;
			}
			set
			{
				this.m_NestedException = value;
			}
		}
		public override string ToString()
		{
			string text;
			// Null parts become empty strings, so every block is printed even when a part is
			// missing.
			if (base.InnerException != null)
			{
				text = base.InnerException.ToString();
			}
			else
			{
				text = string.Empty;
			}
			string text2;
			if (this.NestedException != null)
			{
				text2 = this.NestedException.ToString();
			}
			else
			{
				text2 = string.Empty;
			}
			Type type = base.GetType();
			string str;
			if (this.Message != null)
			{
				str = this.Message;
			}
			else
			{
				str = string.Empty;
			}
			string str2;
			if (text != null)
			{
				str2 = text;
			}
			else
			{
				str2 = string.Empty;
			}
			string str3;
			if (text2 != null)
			{
				str3 = text2;
			}
			else
			{
				str3 = string.Empty;
			}
			// Example: for message "load failed" with no inner exception, the output starts
			// "\nstd.ModuleLoadExceptionHandlerException: load failed\n--- Start of primary
			// exception ---\n\n".
			string text3 = string.Format(ModuleLoadExceptionHandlerException.formatString, new object[]
			{
				type,
				str,
				str2,
				str3
			});
			GC.KeepAlive(this);
			return text3;
		}
		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the base exception fields first, then adds the nested exception.
			base.GetObjectData(info, context);
			Exception nestedException;
			Type typeFromHandle = typeof(Exception);
			nestedException = this.NestedException;
			info.AddValue("NestedException", nestedException, typeFromHandle);
			GC.KeepAlive(this);
		}
	}
}
