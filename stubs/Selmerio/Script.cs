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
	public abstract class ScriptableEventProducer : AbstractEventProducer
	{
		/// <summary>
		/// The consumers whose scripts accept every one of the values.
		/// </summary>
		protected IEventConsumer[] GetScriptPassingEventConsumers(ScriptNameValueCollection i_oValues)
		{
			IEventConsumer[] aConsumers = EventConsumers;
			ArrayList aPassing = new ArrayList();
			for (int i = 0; i < aConsumers.Length; i++)
				if (Passes(ArgsOf(i), i_oValues))
					aPassing.Add(aConsumers[i]);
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
