namespace com.solralio.scm.rfid.to
{
	using System;
	using System.Collections;

	/// <summary>
	/// Contains the HashTable used by the Criteria class. Placed in a separate class
	/// to avoid circular dependency between the Criteria class and the Management Services
	/// </summary>
	public class TableMapping
	{
		/// <summary>
		/// Represents the table names and field names.
		/// </summary>
		public static Hashtable oMapping;

		/// <summary>
		/// Runs once before first use of the class, so every entry exists before any lookup reads
		/// the table.
		/// </summary>
		static TableMapping()
		{
			// Hashtable.Add throws on a repeated key, so each display field may be mapped only
			// once or type initialization fails.
			oMapping = new Hashtable();

			//Product
			oMapping.Add("ProductTO.CompanyName", "CompanyTO.CompanyName.CompanyId.Id");

			//Container
			oMapping.Add("ContainerTO.CompanyName", "CompanyTO.CompanyName.CompanyId.Id");
			// Each value holds four dot-separated parts: the record type, its display field, the
			// key column it joins on and the key field on the owning record.
			oMapping.Add("ContainerTO.ContainerTypeName", "ContainerTypeTO.ContainerTypeName.ContainerTypeId.Id");

			//Container Type
			oMapping.Add("ContainerTypeTO.CompanyName", "CompanyTO.CompanyName.CompanyId.Id");

			//Asset
			oMapping.Add("AssetTO.CompanyName", "CompanyTO.CompanyName.CompanyId.Id");
			oMapping.Add("AssetTO.AssetTypeName", "AssetTypeTO.AssetTypeName.AssetTypeId.Id");

			//Asset Type
			oMapping.Add("AssetTypeTO.CompanyName", "CompanyTO.CompanyName.CompanyId.Id");

			//Location Reference
			oMapping.Add("LocationReferenceTO.CompanyName", "CompanyTO.CompanyName.CompanyId.Id");
			// The part before the dot in each key is the record type name, so renaming a record
			// class breaks lookups for its fields.
			oMapping.Add("LocationReferenceTO.LocationReferenceTypeName", "LocationReferenceTypeTO.LocationReferenceTypeName.LocationReferenceTypeId.Id");

			//Location Reference Type
			oMapping.Add("LocationReferenceTypeTO.CompanyName", "CompanyTO.CompanyName.CompanyId.Id");

			//Backend Instance
			oMapping.Add("BackendInstanceTO.BackendName", "BackendDefinitionTO.BackendName.BackendId.Id");
			// This entry and the one above join on the same key column and differ only in the
			// display field they read.
			oMapping.Add("BackendInstanceTO.Instance", "BackendDefinitionTO.Instance.BackendId.Id");

			//RFID Reader
			oMapping.Add("RFIDReaderTO.BackendInstanceName", "BackendInstanceTO.InstanceName.BackendInstance.Id");

			//Backend Instance Parameters
			oMapping.Add("BackendParamTO.BackendName", "BackendDefinitionTO.BackendName.BackendId.Id");
			// Unlike the reader entry below, this one joins on InstanceId rather than
			// BackendInstance.
			oMapping.Add("BackendInstParamTO.BackendInstanceName", "BackendInstanceTO.InstanceName.InstanceId.Id");
			// Here the last part is InstanceId rather than Id, so the owning record's key field
			// differs from the usual pattern.
			oMapping.Add("RFIDReaderTO.BackendInstParamName", "BackendInstParamTO.ParamName.BackendInstance.InstanceId");

			//RFID Order Line Header
			oMapping.Add("RFIDOrderLineTO.ProductName","ProductTO.ProductName.ProductId.Id");
			oMapping.Add("RFIDOrderLineTO.CompanyName","CompanyTO.CompanyName.CompanyId.Id");

            //Container Detail TO
            oMapping.Add("ContainerDetailTO.OrderNumber", "RFIDOrderHeaderTO.OrderNumber.OrderID.Id");
            // Both container detail entries resolve an order number or line number typed by a user
            // into the numeric id column held on the detail record.
            oMapping.Add("ContainerDetailTO.OrderLineNumber", "RFIDOrderLineTO.OrderLineNumber.OrderLineID.Id");

            //The Instance Name is stored in the Backend 
            //Instance Param Table as Param Name
			oMapping.Add("BackendInstanceTO.ParamName", "BackendInstParamTO.ParamName.Id.InstanceId");
        }
    }
}
