// Stand-in for the RFID edge platform's EPC tag decoding: SGTIN-64/96 and SSCC-64/96 tags read
// from their hex form by the bit layouts and partition tables of the EPC Tag Data Standard.
using System;
using System.Text;
using Selmerio.Core.Tag.Epc._1_27;

namespace Selmerio.Core.Epc.Encoding
{
	public enum EpcEncodingScheme
	{
		Unknown,
		SGTIN_64,
		SGTIN_96,
		SSCC_64,
		SSCC_96
	}

	public static class EpcConvert
	{
		/// <summary>
		/// Known by length and header: 96 bits with header 0x30 (SGTIN) or 0x31 (SSCC); 64 bits
		/// with header binary 10 (SGTIN) or 0x08 (SSCC). Anything else is Unknown.
		/// </summary>
		public static EpcEncodingScheme GetEpcEncodingScheme(string i_sHex)
		{
			string sBits = ToBits(i_sHex);
			if (sBits.Length == 96 && sBits.StartsWith("00110000"))
				return EpcEncodingScheme.SGTIN_96;
			if (sBits.Length == 96 && sBits.StartsWith("00110001"))
				return EpcEncodingScheme.SSCC_96;
			if (sBits.Length == 64 && sBits.StartsWith("10"))
				return EpcEncodingScheme.SGTIN_64;
			if (sBits.Length == 64 && sBits.StartsWith("00001000"))
				return EpcEncodingScheme.SSCC_64;
			return EpcEncodingScheme.Unknown;
		}

		/// <summary>
		/// The tag URN, e.g. urn:epc:tag:sgtin-96:3.0614141.812345.6789 (filter, company prefix,
		/// item reference, serial) or urn:epc:tag:sscc-96:0.0614141.1234567890. A 64-bit tag
		/// holds a company prefix index, not the prefix, and its URN carries that index.
		/// </summary>
		public static string ToEpcEncodedUrnFromHex(string i_sHex)
		{
			switch (GetEpcEncodingScheme(i_sHex))
			{
				case EpcEncodingScheme.SGTIN_64:
					Sgtin64BitTag oSgtin64 = (Sgtin64BitTag)new SgtinTagCreator().CreateFromHex(i_sHex);
					return "urn:epc:tag:sgtin-64:" + (int)oSgtin64.Filter + "." + oSgtin64.CompanyPrefixIndex + "." + oSgtin64.ItemReference + "." + oSgtin64.SerialNumber;
				case EpcEncodingScheme.SGTIN_96:
					Sgtin96BitTag oSgtin96 = (Sgtin96BitTag)new SgtinTagCreator().CreateFromHex(i_sHex);
					return "urn:epc:tag:sgtin-96:" + (int)oSgtin96.Filter + "." + oSgtin96.CompanyPrefix + "." + oSgtin96.ItemReference + "." + oSgtin96.SerialNumber;
				case EpcEncodingScheme.SSCC_64:
					Sscc64BitTag oSscc64 = (Sscc64BitTag)new SsccTagCreator().CreateFromHex(i_sHex);
					return "urn:epc:tag:sscc-64:" + (int)oSscc64.Filter + "." + oSscc64.CompanyPrefixIndex + "." + oSscc64.SerialReference;
				case EpcEncodingScheme.SSCC_96:
					Sscc96BitTag oSscc96 = (Sscc96BitTag)new SsccTagCreator().CreateFromHex(i_sHex);
					return "urn:epc:tag:sscc-96:" + (int)oSscc96.Filter + "." + oSscc96.CompanyPrefix + "." + oSscc96.SerialReference;
			}
			throw new ArgumentException("Not an SGTIN or SSCC tag: " + i_sHex);
		}

		/// <summary>
		/// The bits of a hex string, "" if it is not hex.
		/// </summary>
		internal static string ToBits(string i_sHex)
		{
			StringBuilder oBits = new StringBuilder();
			foreach (char c in i_sHex.Trim())
			{
				if (!Uri.IsHexDigit(c))
					return "";
				oBits.Append(Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0'));
			}
			return oBits.ToString();
		}

		internal static long Read(string i_sBits, int i_iStart, int i_iLength)
		{
			return Convert.ToInt64(i_sBits.Substring(i_iStart, i_iLength), 2);
		}
	}
}

namespace Selmerio.Core.Tag.Epc._1_27
{
	using Selmerio.Core.Epc.Encoding;

	public enum SgtinFilter
	{
		NOT_USED,
		EACH,
		CASE,
		PALLET
	}

	public enum SsccFilter
	{
		ALL_OTHER_PARTITIONS,
		CONTAINING_TRADE_ITEMS,
		EMPTY_CONTAINER
	}

	/// <summary>
	/// Company prefix bits and digits by partition value (0-6), shared by SGTIN-96 and SSCC-96;
	/// the item or serial reference takes the bits and digits left over.
	/// </summary>
	internal static class Partition
	{
		internal static readonly int[] PrefixBits = { 40, 37, 34, 30, 27, 24, 20 };
		internal static readonly int[] PrefixDigits = { 12, 11, 10, 9, 8, 7, 6 };
	}

	public class SgtinTagCreator
	{
		/// <summary>
		/// An Sgtin64BitTag or Sgtin96BitTag.
		/// </summary>
		public object CreateFromHex(string i_sHex)
		{
			switch (EpcConvert.GetEpcEncodingScheme(i_sHex))
			{
				case EpcEncodingScheme.SGTIN_64:
					return new Sgtin64BitTag(EpcConvert.ToBits(i_sHex));
				case EpcEncodingScheme.SGTIN_96:
					return new Sgtin96BitTag(EpcConvert.ToBits(i_sHex));
			}
			throw new ArgumentException("Not an SGTIN tag: " + i_sHex);
		}
	}

	public class SsccTagCreator
	{
		/// <summary>
		/// An Sscc64BitTag or Sscc96BitTag.
		/// </summary>
		public object CreateFromHex(string i_sHex)
		{
			switch (EpcConvert.GetEpcEncodingScheme(i_sHex))
			{
				case EpcEncodingScheme.SSCC_64:
					return new Sscc64BitTag(EpcConvert.ToBits(i_sHex));
				case EpcEncodingScheme.SSCC_96:
					return new Sscc96BitTag(EpcConvert.ToBits(i_sHex));
			}
			throw new ArgumentException("Not an SSCC tag: " + i_sHex);
		}
	}

	/// <summary>
	/// Header 2 bits, filter 3, company prefix index 14, item reference 20, serial 25. The item
	/// reference (indicator digit first) is given without leading zeros: its width depends on
	/// the company prefix, which only the index names.
	/// </summary>
	public class Sgtin64BitTag
	{
		internal Sgtin64BitTag(string i_sBits)
		{
			Header = (int)EpcConvert.Read(i_sBits, 0, 2);
			Filter = (SgtinFilter)EpcConvert.Read(i_sBits, 2, 3);
			CompanyPrefixIndex = (int)EpcConvert.Read(i_sBits, 5, 14);
			ItemReference = EpcConvert.Read(i_sBits, 19, 20).ToString();
			SerialNumber = EpcConvert.Read(i_sBits, 39, 25);
		}

		public int Header { get; private set; }
		public SgtinFilter Filter { get; private set; }
		public int CompanyPrefixIndex { get; private set; }
		public string ItemReference { get; private set; }
		public long SerialNumber { get; private set; }
	}

	/// <summary>
	/// Header 8 bits, filter 3, partition 3, company prefix and item reference 44 together (split
	/// by the partition), serial 38. The item reference has the indicator digit first and is
	/// zero-padded to 13 digits less the prefix's.
	/// </summary>
	public class Sgtin96BitTag
	{
		internal Sgtin96BitTag(string i_sBits)
		{
			int iPartition = (int)EpcConvert.Read(i_sBits, 11, 3);
			if (iPartition > 6)
				throw new ArgumentException("SGTIN-96 partition " + iPartition + " is not valid");
			int iPrefixBits = Partition.PrefixBits[iPartition];
			int iPrefixDigits = Partition.PrefixDigits[iPartition];
			Header = (int)EpcConvert.Read(i_sBits, 0, 8);
			Filter = (SgtinFilter)EpcConvert.Read(i_sBits, 8, 3);
			CompanyPrefix = EpcConvert.Read(i_sBits, 14, iPrefixBits).ToString().PadLeft(iPrefixDigits, '0');
			ItemReference = EpcConvert.Read(i_sBits, 14 + iPrefixBits, 44 - iPrefixBits).ToString().PadLeft(13 - iPrefixDigits, '0');
			SerialNumber = EpcConvert.Read(i_sBits, 58, 38);
		}

		public int Header { get; private set; }
		public SgtinFilter Filter { get; private set; }
		public string CompanyPrefix { get; private set; }
		public string ItemReference { get; private set; }
		public long SerialNumber { get; private set; }
	}

	/// <summary>
	/// Header 8 bits, filter 3, company prefix index 14, serial reference 39. The serial reference
	/// (extension digit first) is given without leading zeros, as for Sgtin64BitTag.
	/// </summary>
	public class Sscc64BitTag
	{
		internal Sscc64BitTag(string i_sBits)
		{
			Header = (int)EpcConvert.Read(i_sBits, 0, 8);
			Filter = (SsccFilter)EpcConvert.Read(i_sBits, 8, 3);
			CompanyPrefixIndex = (int)EpcConvert.Read(i_sBits, 11, 14);
			SerialReference = EpcConvert.Read(i_sBits, 25, 39).ToString();
		}

		public int Header { get; private set; }
		public SsccFilter Filter { get; private set; }
		public int CompanyPrefixIndex { get; private set; }
		public string SerialReference { get; private set; }
	}

	/// <summary>
	/// Header 8 bits, filter 3, partition 3, company prefix and serial reference 58 together,
	/// 24 unallocated. The serial reference has the extension digit first and is zero-padded to
	/// 17 digits less the prefix's.
	/// </summary>
	public class Sscc96BitTag
	{
		internal Sscc96BitTag(string i_sBits)
		{
			int iPartition = (int)EpcConvert.Read(i_sBits, 11, 3);
			if (iPartition > 6)
				throw new ArgumentException("SSCC-96 partition " + iPartition + " is not valid");
			int iPrefixBits = Partition.PrefixBits[iPartition];
			int iPrefixDigits = Partition.PrefixDigits[iPartition];
			Header = (int)EpcConvert.Read(i_sBits, 0, 8);
			Filter = (SsccFilter)EpcConvert.Read(i_sBits, 8, 3);
			CompanyPrefix = EpcConvert.Read(i_sBits, 14, iPrefixBits).ToString().PadLeft(iPrefixDigits, '0');
			SerialReference = EpcConvert.Read(i_sBits, 14 + iPrefixBits, 58 - iPrefixBits).ToString().PadLeft(17 - iPrefixDigits, '0');
		}

		public int Header { get; private set; }
		public SsccFilter Filter { get; private set; }
		public string CompanyPrefix { get; private set; }
		public string SerialReference { get; private set; }
	}
}
