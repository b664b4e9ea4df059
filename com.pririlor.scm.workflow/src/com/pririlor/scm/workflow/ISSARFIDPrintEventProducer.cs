using Selmerio.Event.Producer;

namespace com.pririlor.scm.workflow
{
	/// <summary>
	/// Marks a control that hands label-print events to ISSARFIDPrintEventConsumer consumers.
	/// </summary>
	public interface ISSARFIDPrintEventProducer : IEventProducer
	{
	}
}
