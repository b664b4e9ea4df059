// Stand-in for the RFID edge platform's event controls: the interfaces, configuration and
// init-parameter attributes that the workflow plug-ins are written against.
using System;
using System.Collections;
using System.Collections.Specialized;

namespace Selmerio.Event
{
	/// <summary>
	/// A control of a workflow: the host creates it, calls Init with its init parameters and
	/// calls Shutdown when the workflow stops.
	/// </summary>
	public interface IEventControl
	{
		void Init(EventControlConfig config);
		void Shutdown();
	}

	/// <summary>
	/// A control that takes events; the kinds it takes are the consumer interfaces it implements.
	/// </summary>
	public interface IEventConsumer : IEventControl
	{
	}

	public class EventControlConfig
	{
		private NameValueCollection m_oInitParameters;

		public EventControlConfig(NameValueCollection i_oInitParameters)
		{
			m_oInitParameters = i_oInitParameters;
		}

		/// <summary>
		/// The values given in the workflow file; null for a name it does not give.
		/// </summary>
		public NameValueCollection InitParameters
		{
			get { return m_oInitParameters; }
		}
	}

	/// <summary>
	/// Declares an init parameter of a control, for the workflow's author.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
	public class EventControlInitParameterAttribute : Attribute
	{
		public EventControlInitParameterAttribute(string name, Type type, bool required, int order, string defaultValue, string displayName, string description)
		{
		}
	}

	/// <summary>
	/// Declares a registration arg that a consumer of this control gives when joined to it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
	public class EventProducerRegistrationArgAttribute : Attribute
	{
		public EventProducerRegistrationArgAttribute(string name, Type type, bool required, int order, string defaultValue, string displayName, string description)
		{
		}
	}
}

namespace Selmerio.Event.Producer
{
	/// <summary>
	/// A control that hands events to the consumers joined to it.
	/// </summary>
	public interface IEventProducer : IEventControl
	{
		IEventConsumer[] EventConsumers { get; }

		/// <summary>
		/// Joins a consumer, with the registration args the workflow gives for it.
		/// </summary>
		void AddEventConsumer(IEventConsumer eventConsumer, NameValueCollection args);
		void RemoveEventConsumer(IEventConsumer eventConsumer);
		bool IsEventConsumerAllowed(IEventConsumer eventConsumer);
	}

	/// <summary>
	/// The consumers joined to a producer, each with its registration args. A MarshalByRefObject,
	/// so that a producer can be published by remoting.
	/// </summary>
	public abstract class AbstractEventProducer : MarshalByRefObject, IEventProducer
	{
		private ArrayList m_aConsumers = new ArrayList();
		private ArrayList m_aArgs = new ArrayList();

		public abstract void Init(EventControlConfig config);
		public abstract void Shutdown();
		public abstract bool IsEventConsumerAllowed(IEventConsumer eventConsumer);

		public virtual void OnEventConsumerAdded(IEventConsumer eventConsumer, NameValueCollection args)
		{
		}

		public virtual void OnEventConsumerRemoved(IEventConsumer eventConsumer)
		{
		}

		public IEventConsumer[] EventConsumers
		{
			get { return (IEventConsumer[])m_aConsumers.ToArray(typeof(IEventConsumer)); }
		}

		public void AddEventConsumer(IEventConsumer eventConsumer, NameValueCollection args)
		{
			m_aConsumers.Add(eventConsumer);
			m_aArgs.Add(args);
			OnEventConsumerAdded(eventConsumer, args);
		}

		public void RemoveEventConsumer(IEventConsumer eventConsumer)
		{
			int iIndex = m_aConsumers.IndexOf(eventConsumer);
			if (iIndex < 0)
				return;
			m_aConsumers.RemoveAt(iIndex);
			m_aArgs.RemoveAt(iIndex);
			OnEventConsumerRemoved(eventConsumer);
		}

		/// <summary>
		/// The registration args the consumer at that index of EventConsumers was joined with.
		/// </summary>
		protected NameValueCollection ArgsOf(int i_iConsumer)
		{
			return (NameValueCollection)m_aArgs[i_iConsumer];
		}
	}
}
