/*
 * Supports loading and unloading of a C++ module in the managed runtime. Two serializable
 * exception types report a failed module load, and the second also carries a nested exception
 * raised while the first was being handled. ModuleUninitializer keeps one process-wide stack of
 * cleanup handlers. Its constructor hooks a single callback to both DomainUnload and ProcessExit,
 * and that callback runs the registered handlers under a shared lock.
 */
using System;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Threading;

namespace CrtImplementationDetails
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

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads back the value under the same "NestedException" key that GetObjectData writes,
			// so a round trip through serialization restores the nested exception.
			NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
			GC.KeepAlive(this);
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}

		public Exception NestedException
		{
			get
			{
				return nestedException_;
			}
			set
			{
				nestedException_ = value;
			}
		}

		public override string ToString()
		{
			// Fills the four format slots with the type, the message, the inner exception text and
			// the nested exception text. An empty string replaces any part that is missing.
			string text = (InnerException != null) ? InnerException.ToString() : string.Empty;
			string str = (NestedException != null) ? NestedException.ToString() : string.Empty;
			string result = string.Format(formatString, new object[]
			{
				GetType(),
				(Message != null) ? Message : string.Empty,
				(text != null) ? text : string.Empty,
				(str != null) ? str : string.Empty
			});
			GC.KeepAlive(this);
			return result;
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", NestedException, typeof(Exception));
			GC.KeepAlive(this);
		}

		private Exception nestedException_;
	}

	internal class ModuleUninitializer : Stack
	{
		private static object lock__;
		
		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			Monitor.Enter(lock__);
			try
			{
				// Prepares the handler's code for constrained execution before it is stored, so it
				// can run during unload without further preparation.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				Monitor.Exit(lock__);
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			// The lock is created before the singleton, so AddHandler and the unload callback
			// always have an object to lock on.
			lock__ = new object();
			ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler value = new EventHandler(SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += value;
			AppDomain.CurrentDomain.ProcessExit += value;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			Monitor.Enter(lock__);
			try
			{
				// Stack enumeration runs from top to bottom, so handlers run in reverse order of
				// registration. Nothing pops them, so they run again on each later event, once per
				// event if both DomainUnload and ProcessExit fire.
				foreach (object obj in this)
				{
					EventHandler eventHandler = (EventHandler)obj;
					eventHandler(source, arguments);
				}
			}
			finally
			{
				Monitor.Exit(lock__);
			}
		}
		internal static ModuleUninitializer _ModuleUninitializer;
	}
}
