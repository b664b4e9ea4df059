// Stand-in for the RFID edge platform's EPC encoding events: the event an encoder raises when
// it has written the tags of an encoding request.
using System.Collections;
using System.Collections.Specialized;
using Selmerio.Event;
using Selmerio.Event.Producer;
using Selmerio.ExpansionPacks.EPC.Encoding;

namespace Selmerio.ExpansionPacks.EPC.Encoding
{
	public class EpcEncodingRequestCompleteEvent
	{
		public EpcEncodingRequestEvent EncodingRequestEvent { get; set; }
		public EpcTagListEvent TagListEvent { get; set; }
	}

	/// <summary>
	/// The request: its id, its encoding type (SGTIN64, SGTIN96, SSCC64 or SSCC96), the number of
	/// tags and the values the tags were encoded from (CompanyPrefix or CompanyPrefixIndex,
	/// ItemReference, SerialNumber, ContainerNumber).
	/// </summary>
	public class EpcEncodingRequestEvent
	{
		public string RequestId { get; set; }
		public string EncodingType { get; set; }
		public long Quantity { get; set; }
		public EpcEncodingRequestEventNameValueCollection EventAttributeCollection { get; set; }
	}

	public class EpcEncodingRequestEventNameValueCollection : NameValueCollection
	{
	}

	/// <summary>
	/// The tags written, as hex EPCs.
	/// </summary>
	public class EpcTagListEvent
	{
		public ArrayList TagList { get; set; }
	}
}

namespace Selmerio.ExpansionPacks.EPC
{
	public interface IEpcEncodingRequestCompleteEventConsumer : IEventConsumer
	{
		void Process(object sender, EpcEncodingRequestCompleteEvent oEvent);
	}

	public interface IEpcEncodingRequestCompleteEventProducer : IEventProducer
	{
	}
}
