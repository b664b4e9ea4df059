// Stand-in for the RFID edge platform's workflow host: it builds a workflow from a workflow file
// and raises on it the device events that the platform would raise, read from input files.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using System.Xml;
using Selmerio.Core.Instrumentation;
using Selmerio.Event;
using Selmerio.ExpansionPacks.Ale.Palletizer;
using Selmerio.ExpansionPacks.Ale.Palletizer.Workflow;
using Selmerio.ExpansionPacks.EPC;
using Selmerio.ExpansionPacks.EPC.Encoding;
using Selmerio.Reality.Rfid.Ale;

namespace WorkflowHost
{
	/// <summary>
	/// A workflow file lists the controls, each with its init parameters and the consumers it
	/// hands events to (by control name), each consumer with its registration args:
	/// <code>
	/// &lt;workflow&gt;
	///   &lt;control name="ReadContext" type="com.pririlor.scm.workflow.SELNORELReadContextEventFilter, com.pririlor.scm.workflow"&gt;
	///     &lt;param name="HostName"&gt;127.0.0.1&lt;/param&gt;
	///     &lt;consumer name="Receipt"&gt;&lt;arg name="ReaderContext"&gt;script://Receiving&lt;/arg&gt;&lt;/consumer&gt;
	///   &lt;/control&gt;
	/// &lt;/workflow&gt;
	/// </code>
	/// The controls are created and Init'ed in file order, then joined.
	/// </summary>
	public class Workflow
	{
		private Hashtable m_oControls = new Hashtable();
		private ArrayList m_aOrder = new ArrayList();

		public static Workflow Load(string i_sFile)
		{
			Workflow oWorkflow = new Workflow();
			XmlDocument oDoc = new XmlDocument();
			oDoc.Load(i_sFile);
			XmlNodeList aControls = oDoc.DocumentElement.SelectNodes("control");
			foreach (XmlElement oControl in aControls)
			{
				IEventControl oInstance = (IEventControl)Activator.CreateInstance(Type.GetType(oControl.GetAttribute("type"), true));
				oInstance.Init(new EventControlConfig(Values(oControl, "param")));
				oWorkflow.m_oControls.Add(oControl.GetAttribute("name"), oInstance);
				oWorkflow.m_aOrder.Add(oInstance);
			}
			foreach (XmlElement oControl in aControls)
				foreach (XmlElement oConsumer in oControl.SelectNodes("consumer"))
					oWorkflow.Join(oControl.GetAttribute("name"), oConsumer.GetAttribute("name"), Values(oConsumer, "arg"));
			Log.Write("workflow " + i_sFile + " started: " + aControls.Count + " controls");
			return oWorkflow;
		}

		public object this[string i_sName]
		{
			get { return m_oControls[i_sName]; }
		}

		/// <summary>
		/// Joins by the producer members (AddEventConsumer, IsEventConsumerAllowed) that every
		/// producing control has, whether or not it names a producer interface.
		/// </summary>
		private void Join(string i_sProducer, string i_sConsumer, NameValueCollection i_oArgs)
		{
			object oProducer = Control(i_sProducer);
			IEventConsumer oConsumer = Control(i_sConsumer) as IEventConsumer;
			MethodInfo oAllowed = oProducer.GetType().GetMethod("IsEventConsumerAllowed");
			if (oConsumer == null || oAllowed == null || !(bool)oAllowed.Invoke(oProducer, new object[] { oConsumer }))
				throw new ArgumentException(i_sProducer + " does not hand events to " + i_sConsumer);
			oProducer.GetType().GetMethod("AddEventConsumer").Invoke(oProducer, new object[] { oConsumer, i_oArgs });
		}

		/// <summary>
		/// Raises the device event of an input file on the control its "to" attribute names. The
		/// document element names the event: EpcEncodingRequestCompleteEvent, PalletBuildEvent or
		/// AleReportsEvent (in the form of AleReportsEvent.FromXml).
		/// <code>
		/// &lt;EpcEncodingRequestCompleteEvent to="Commissioning" RequestId="1_10_3" EncodingType="SGTIN96"&gt;
		///   &lt;Attribute name="CompanyPrefix"&gt;0614141&lt;/Attribute&gt; ...
		///   &lt;Tag&gt;3074257BF7194E4000001A85&lt;/Tag&gt; ...
		/// &lt;/EpcEncodingRequestCompleteEvent&gt;
		/// &lt;PalletBuildEvent to="PalletValidation"&gt;&lt;ChildTag&gt;...&lt;/ChildTag&gt; ...&lt;/PalletBuildEvent&gt;
		/// </code>
		/// </summary>
		public void Deliver(string i_sFile)
		{
			XmlDocument oDoc = new XmlDocument();
			oDoc.Load(i_sFile);
			XmlElement oRoot = oDoc.DocumentElement;
			string sTo = oRoot.GetAttribute("to");
			object oControl = Control(sTo);
			if (oRoot.Name == "EpcEncodingRequestCompleteEvent" && oControl is IEpcEncodingRequestCompleteEventConsumer)
				((IEpcEncodingRequestCompleteEventConsumer)oControl).Process(this, EncodingRequestComplete(oRoot));
			else if (oRoot.Name == "PalletBuildEvent" && oControl is IPalletBuildEventConsumer)
				((IPalletBuildEventConsumer)oControl).Process(this, new PalletBuildEvent { ChildTags = Texts(oRoot, "ChildTag") });
			else if (oRoot.Name == "AleReportsEvent" && oControl is IAleReportsEventConsumer)
				((IAleReportsEventConsumer)oControl).ProcessAleReports(this, AleReportsEvent.FromXml(oDoc));
			else
				throw new ArgumentException(sTo + " does not take " + oRoot.Name);
			Log.Write("delivered " + oRoot.Name + " from " + i_sFile + " to " + sTo);
		}

		public void Shutdown()
		{
			for (int i = m_aOrder.Count - 1; i >= 0; i--)
				((IEventControl)m_aOrder[i]).Shutdown();
			Log.Write("workflow stopped");
		}

		private object Control(string i_sName)
		{
			object oControl = m_oControls[i_sName];
			if (oControl == null)
				throw new ArgumentException("No control named '" + i_sName + "' in the workflow");
			return oControl;
		}

		private static EpcEncodingRequestCompleteEvent EncodingRequestComplete(XmlElement i_oRoot)
		{
			EpcEncodingRequestEvent oRequest = new EpcEncodingRequestEvent();
			oRequest.RequestId = i_oRoot.GetAttribute("RequestId");
			oRequest.EncodingType = i_oRoot.GetAttribute("EncodingType");
			oRequest.EventAttributeCollection = new EpcEncodingRequestEventNameValueCollection();
			oRequest.EventAttributeCollection.Add(Values(i_oRoot, "Attribute"));
			string[] aTags = Texts(i_oRoot, "Tag");
			oRequest.Quantity = aTags.Length;
			EpcEncodingRequestCompleteEvent oEvent = new EpcEncodingRequestCompleteEvent();
			oEvent.EncodingRequestEvent = oRequest;
			oEvent.TagListEvent = new EpcTagListEvent { TagList = new ArrayList(aTags) };
			return oEvent;
		}

		/// <summary>
		/// The name attributes and texts of the named child elements.
		/// </summary>
		private static NameValueCollection Values(XmlElement i_oParent, string i_sElement)
		{
			NameValueCollection oValues = new NameValueCollection();
			foreach (XmlElement oValue in i_oParent.SelectNodes(i_sElement))
				oValues.Add(oValue.GetAttribute("name"), oValue.InnerText.Trim());
			return oValues;
		}

		private static string[] Texts(XmlElement i_oParent, string i_sElement)
		{
			XmlNodeList aNodes = i_oParent.SelectNodes(i_sElement);
			string[] aTexts = new string[aNodes.Count];
			for (int i = 0; i < aNodes.Count; i++)
				aTexts[i] = aNodes[i].InnerText.Trim();
			return aTexts;
		}
	}
}
