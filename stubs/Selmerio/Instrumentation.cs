// Stand-in for the RFID edge platform's instrumentation: errors the controls publish go to the
// host's log.
using System;
using System.IO;

namespace Selmerio.Core.Instrumentation
{
	/// <summary>
	/// The host's log: one time-stamped line per entry, to standard output unless the host sets
	/// another writer.
	/// </summary>
	public static class Log
	{
		public static TextWriter Writer = Console.Out;

		public static void Write(string i_sLine)
		{
			lock (typeof(Log))
			{
				Writer.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + i_sLine);
				Writer.Flush();
			}
		}
	}
}

namespace Selmerio.Core.Instrumentation.Publishers
{
	public static class Error
	{
		public static void Publish(Exception e, string category, string message)
		{
			Log.Write("error: " + message + " (" + e.GetType().Name + ")");
		}

		public static void Publish(string message, Exception e)
		{
			Log.Write("error: " + message);
		}
	}
}
