// Stand-in for the RFID edge platform's palletizer events: a pallet built from child
// containers, and the palletizer's error, data and command updates.
using Selmerio.EdgeServices.Ale.Palletizer;
using Selmerio.Event;
using Selmerio.ExpansionPacks.Ale.Palletizer;

namespace Selmerio.ExpansionPacks.Ale.Palletizer
{
	/// <summary>
	/// A pallet built; ChildTags are the EPCs of the containers put on it.
	/// </summary>
	public class PalletBuildEvent
	{
		public string[] ChildTags { get; set; }
	}

	public class PalletErrorEvent
	{
	}

	public class PalletDataUpdateEvent
	{
	}

	public class PalletCommandUpdateEvent
	{
	}
}

namespace Selmerio.EdgeServices.Ale.Palletizer
{
	public class PalletCommandResponse
	{
	}
}

namespace Selmerio.ExpansionPacks.Ale.Palletizer.Workflow
{
	public interface IPalletBuildEventConsumer : IEventConsumer
	{
		void Process(object sender, PalletBuildEvent oEvent);
	}

	public interface IPalletErrorEventConsumer : IEventConsumer
	{
		void Process(object sender, PalletErrorEvent oEvent);
	}

	public interface IPalletDataUpdateEventConsumer : IEventConsumer
	{
		void Process(object sender, PalletDataUpdateEvent oEvent);
	}

	/// <summary>
	/// Answers a command update at once.
	/// </summary>
	public interface IPalletCommandUpdateEventConsumer : IEventConsumer
	{
		PalletCommandResponse ProcessSync(object sender, PalletCommandUpdateEvent oEvent);
	}
}
