// Stand-in for the RFID edge platform's remoting producer: a producer that publishes itself on
// a TCP .NET remoting channel, so that a web service (MelnoVex) can call it from another process.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Selmerio.Event.Producer;

namespace Selmerio.Event.Remoting.Producer
{
	/// <summary>
	/// Init publishes this instance at tcp://host:Port/ServiceName (binary formatter); Shutdown
	/// withdraws it. The lease never ends, so the instance stays published while the host runs.
	/// </summary>
	[EventControlInitParameter("Port", typeof(int), true, 0, "8090", "Remoting Port", "TCP port on which the producer takes remote calls")]
	[EventControlInitParameter("ServiceName", typeof(string), true, 1, "SSARFIDRemote", "Remoting Service Name", "Name under which the producer is published")]
	public abstract class AbstractRemotingChannelProducer : AbstractEventProducer
	{
		private TcpServerChannel m_oChannel;

		public override void Init(EventControlConfig config)
		{
			string sServiceName = config.InitParameters["ServiceName"];
			m_oChannel = new TcpServerChannel(sServiceName, int.Parse(config.InitParameters["Port"]));
			ChannelServices.RegisterChannel(m_oChannel, false);
			RemotingServices.Marshal(this, sServiceName);
		}

		public override void Shutdown()
		{
			RemotingServices.Disconnect(this);
			ChannelServices.UnregisterChannel(m_oChannel);
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		public abstract object DoInvoke(Type eventType, string methodName, object[] parameters);
	}
}
