// Stand-in for the devices at the end of a workflow (label printer, encoder, palletizer, reader
// lights): it writes to the host's log each event that a workflow hands it.
using System.Collections;
using Selmerio.Core.Instrumentation;
using Selmerio.Event;
using Selmerio.ExpansionPacks.Ale.Palletizer;
using Selmerio.ExpansionPacks.Ale.Palletizer.Workflow;
using Selmerio.ExpansionPacks.EPC;
using Selmerio.ExpansionPacks.EPC.Encoding;
using Selmerio.Reality.BinaryAle;
using Selmerio.Reality.Rfid.Ale;

namespace Selmerio.EdgeServices.Ale
{
	public class DeviceConsumer : IAleCommandEventConsumer, IBinaryAleCommandEventConsumer, IEpcEncodingRequestCompleteEventConsumer, IPalletBuildEventConsumer
	{
		public void Init(EventControlConfig config)
		{
		}

		public void Shutdown()
		{
		}

		/// <summary>
		/// A message command: one log line per tag with the message for it.
		/// </summary>
		public void Process(object sender, AleCommandEvent oEvent)
		{
			foreach (DictionaryEntry oOption in oEvent.Command.Options)
				Log.Write("device " + oEvent.GroupName + ": " + oEvent.Command.CommandName + " " + oOption.Key + " " + oOption.Value);
		}

		public void Process(object sender, BinaryAleCommandEvent oEvent)
		{
			Log.Write("device " + oEvent.GroupName + ": " + oEvent.Command.Name);
		}

		public void Process(object sender, EpcEncodingRequestCompleteEvent oEvent)
		{
			Log.Write("device: encoding request " + oEvent.EncodingRequestEvent.RequestId + " complete, tags " + string.Join(" ", (string[])oEvent.TagListEvent.TagList.ToArray(typeof(string))));
		}

		public void Process(object sender, PalletBuildEvent oEvent)
		{
			Log.Write("device: pallet built, child tags " + string.Join(" ", oEvent.ChildTags));
		}
	}
}
