using Selmerio.Event.Producer;

namespace com.pririlor.scm.workflow
{
	/// <summary>
	/// Marks a control that hands custom ALE report events to
	/// ISSARFIDCustomAleReportEventConsumer consumers.
	/// </summary>
	public interface ISSARFIDCustomAleReportEventProducer : IEventProducer
	{
	}
}
