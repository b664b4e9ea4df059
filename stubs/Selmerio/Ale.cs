// Stand-in for the RFID edge platform's ALE side: tag reports from logical readers, the report
// filter base, and the command events that filters send to a device.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;
using Selmerio.EdgeServices.Ale;
using Selmerio.Event;
using Selmerio.Event.Producer;
using Selmerio.Reality.Rfid;

namespace Selmerio.Reality.Rfid
{
	/// <summary>
	/// The logical readers of a report and the tags they read.
	/// </summary>
	public class Reports
	{
		internal string[] m_aLogicalReaders;
		internal Ale.AleReportsEvent.TagObject[] m_aTags;

		public string[] LogicalReaders
		{
			get { return m_aLogicalReaders; }
		}
	}
}

namespace Selmerio.EdgeServices.Ale
{
	/// <summary>
	/// A named value that came with a tag read.
	/// </summary>
	public class ExtendedData
	{
		private byte[] m_aData;

		public ExtendedData(byte[] i_aData)
		{
			m_aData = i_aData;
		}

		public byte[] Data
		{
			get { return m_aData; }
		}
	}
}

namespace Selmerio.EdgeServices.Ale.Runtime.Client
{
	/// <summary>
	/// A command for a device; a message command carries one entry per tag in Options.
	/// </summary>
	public class CommandEvent
	{
		public const string COMMAND_MESSAGE = "Message";
		private Hashtable m_oOptions = new Hashtable();

		public string CommandName { get; set; }

		public Hashtable Options
		{
			get { return m_oOptions; }
		}
	}
}

namespace Selmerio.Reality.BinaryAle
{
	/// <summary>
	/// A command for a device by name, e.g. "Suspend".
	/// </summary>
	public class CommandEvent
	{
		public CommandEvent(string i_sName)
		{
			Name = i_sName;
		}

		public string Name { get; private set; }
	}

	public class BinaryAleCommandEvent
	{
		/// <summary>
		/// The device the command is for.
		/// </summary>
		public string GroupName { get; set; }
		public CommandEvent Command { get; set; }
	}

	public interface IBinaryAleCommandEventConsumer : IEventConsumer
	{
		void Process(object sender, BinaryAleCommandEvent oEvent);
	}
}

namespace Selmerio.Reality.Rfid.Ale
{
	/// <summary>
	/// Tag reports from logical readers.
	/// </summary>
	public class AleReportsEvent
	{
		private Reports m_oReports;

		public AleReportsEvent(Reports i_oReports)
		{
			m_oReports = i_oReports;
		}

		public Reports Reports
		{
			get { return m_oReports; }
		}

		/// <summary>
		/// The tags read, as hex EPCs, in report order.
		/// </summary>
		public string[] GetTagValues()
		{
			return Array.ConvertAll(m_oReports.m_aTags, oTag => oTag.m_sValue);
		}

		/// <summary>
		/// The tags read, in the order of GetTagValues.
		/// </summary>
		public TagObject[] GetTagObjects()
		{
			return m_oReports.m_aTags;
		}

		/// <summary>
		/// Reads the plain XML form of reports (the output of the ALE XSLT, and the host's input
		/// files): the document element holds one &lt;LogicalReader&gt; per reader and one
		/// &lt;Tag value="hex EPC"&gt; per tag, each tag with a &lt;Data name="..."&gt; per extended
		/// data value, written in hex (two digits per byte). Example:
		/// &lt;AleReportsEvent&gt;&lt;LogicalReader&gt;Dock1&lt;/LogicalReader&gt;
		/// &lt;Tag value="3074257BF7194E4000001A85"&gt;&lt;Data name="SKU"&gt;41313233&lt;/Data&gt;&lt;/Tag&gt;&lt;/AleReportsEvent&gt;
		/// </summary>
		public static AleReportsEvent FromXml(XmlDocument i_oDoc)
		{
			Reports oReports = new Reports();
			XmlNodeList aReaders = i_oDoc.DocumentElement.SelectNodes("LogicalReader");
			oReports.m_aLogicalReaders = new string[aReaders.Count];
			for (int i = 0; i < aReaders.Count; i++)
				oReports.m_aLogicalReaders[i] = aReaders[i].InnerText.Trim();
			XmlNodeList aTags = i_oDoc.DocumentElement.SelectNodes("Tag");
			oReports.m_aTags = new TagObject[aTags.Count];
			for (int i = 0; i < aTags.Count; i++)
			{
				TagObject oTag = new TagObject();
				oTag.m_sValue = ((XmlElement)aTags[i]).GetAttribute("value");
				foreach (XmlElement oData in aTags[i].SelectNodes("Data"))
				{
					string sHex = oData.InnerText.Trim();
					byte[] aBytes = new byte[sHex.Length / 2];
					for (int j = 0; j < aBytes.Length; j++)
						aBytes[j] = Convert.ToByte(sHex.Substring(2 * j, 2), 16);
					oTag.m_aNames.Add(oData.GetAttribute("name"));
					oTag.m_aData.Add(new ExtendedData(aBytes));
				}
				oReports.m_aTags[i] = oTag;
			}
			return new AleReportsEvent(oReports);
		}

		/// <summary>
		/// One tag read with its extended data.
		/// </summary>
		public class TagObject
		{
			internal string m_sValue;
			internal ArrayList m_aNames = new ArrayList();
			internal ArrayList m_aData = new ArrayList();

			public string[] ExtendedDataNames
			{
				get { return (string[])m_aNames.ToArray(typeof(string)); }
			}

			/// <summary>
			/// Null for a name the tag does not carry.
			/// </summary>
			public ExtendedData GetExtendedData(string i_sName)
			{
				int iIndex = m_aNames.IndexOf(i_sName);
				return iIndex < 0 ? null : (ExtendedData)m_aData[iIndex];
			}
		}
	}

	public interface IAleReportsEventConsumer : IEventConsumer
	{
		void ProcessAleReports(object sender, AleReportsEvent aleReportsEvent);
	}

	public class AleCommandEvent
	{
		/// <summary>
		/// The device the command is for.
		/// </summary>
		public string GroupName { get; set; }
		public Selmerio.EdgeServices.Ale.Runtime.Client.CommandEvent Command { get; set; }
	}

	public interface IAleCommandEventConsumer : IEventConsumer
	{
		void Process(object sender, AleCommandEvent oEvent);
	}
}

namespace Selmerio.Reality.Rfid.Ale.Filter
{
	/// <summary>
	/// A control that takes ALE reports and hands them on to its consumers.
	/// </summary>
	public abstract class AbstractAleReportsEventFilter : AbstractEventProducer, IAleReportsEventConsumer
	{
		public abstract void ProcessAleReports(object sender, AleReportsEvent aleReportsEvent);
	}
}
