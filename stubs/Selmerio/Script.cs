// Stand-in for the RFID edge platform's scriptable producer: it hands an event only to the
// consumers whose registration-arg script accepts the values the producer gives.
using System;
using System.Collections;
using System.Collections.Specialized;
using Selmerio.Event.Producer;

namespace Selmerio.Event.Script
{
	/// <summary>
	/// The values a producer gives its consumers' scripts, by registration-arg name.
	/// </summary>
	public class ScriptNameValueCollection : NameValueCollection
	{
	}
}

namespace Selmerio.Event.Script.Producer
{
	/// <summary>
	/// A registration arg holds a script "script://" followed by the values it accepts,
	/// separated by '|': "script://Success|Partial" passes Success and Partial. "script://", or no
	/// such arg, passes every value.
	/// </summary>
	public abstract class ScriptableEventProducer : IEventProducer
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
		/// The consumers whose scripts accept every one of the values.
		/// </summary>
		protected IEventConsumer[] GetScriptPassingEventConsumers(ScriptNameValueCollection i_oValues)
		{
			ArrayList aPassing = new ArrayList();
			for (int i = 0; i < m_aConsumers.Count; i++)
				if (Passes((NameValueCollection)m_aArgs[i], i_oValues))
					aPassing.Add(m_aConsumers[i]);
			return (IEventConsumer[])aPassing.ToArray(typeof(IEventConsumer));
		}

		private static bool Passes(NameValueCollection i_oArgs, NameValueCollection i_oValues)
		{
			foreach (string sName in i_oValues)
			{
				string sScript = i_oArgs == null ? null : i_oArgs[sName];
				if (sScript == null)
					continue;
				if (sScript.StartsWith("script://"))
					sScript = sScript.Substring("script://".Length);
				if (sScript.Length > 0 && Array.IndexOf(sScript.Split('|'), i_oValues[sName]) < 0)
					return false;
			}
			return true;
		}
	}
}
