// Stand-in for the RFID edge platform's workflow host program.
using System;
using System.IO;
using System.Collections;
using Mono.Unix;
using Mono.Unix.Native;
using Selmerio.Core.Instrumentation;

namespace WorkflowHost
{
	/// <summary>
	/// mono WorkflowHost.exe &lt;workflow file&gt; [input files or folders...]
	/// Starts the workflow, delivers each input file, then runs until SIGINT or SIGTERM, when it
	/// shuts the controls down. A folder is watched: each file put in it (names starting with
	/// '.' aside) is delivered, then deleted. The log goes to standard output.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: mono WorkflowHost.exe <workflow file> [input files or folders...]");
				return 2;
			}
			Workflow oWorkflow = Workflow.Load(args[0]);
			ArrayList aFolders = new ArrayList();
			for (int i = 1; i < args.Length; i++)
			{
				if (Directory.Exists(args[i]))
					aFolders.Add(args[i]);
				else
					Deliver(oWorkflow, args[i]);
			}
			UnixSignal[] aSignals = { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
			while (UnixSignal.WaitAny(aSignals, 1000) >= aSignals.Length)
			{
				foreach (string sFolder in aFolders)
				{
					string[] aFiles = Directory.GetFiles(sFolder);
					Array.Sort(aFiles, StringComparer.Ordinal);
					foreach (string sFile in aFiles)
					{
						if (Path.GetFileName(sFile).StartsWith("."))
							continue;
						Deliver(oWorkflow, sFile);
						File.Delete(sFile);
					}
				}
			}
			oWorkflow.Shutdown();
			return 0;
		}

		/// <summary>
		/// A failed event is logged; the host goes on.
		/// </summary>
		private static void Deliver(Workflow i_oWorkflow, string i_sFile)
		{
			try
			{
				i_oWorkflow.Deliver(i_sFile);
			}
			catch (Exception e)
			{
				Log.Write("event " + i_sFile + " failed: " + e.Message);
			}
		}
	}
}
