/*
 * Models one collection entry that pairs a nested extension-data object with an enabled flag, and
 * serializes it in three ways: XML/SOAP through attributes, JSON through ToJSON and
 * AddObjectProperty, and data contracts through the REST wrapper class. The nested object is
 * created lazily on first read. Whether it is null decides whether ToJSON and the REST getter
 * include it, so an entry whose nested object was never touched leaves it out. Setters record the
 * changed field with SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System.ServiceModel;
using System.Xml;
using GeneXus.Programs.extensoes;
/// <summary>
/// GeneXus.Programs.extensoes
/// </summary>
namespace GeneXus.Programs.extensoes {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="Item")]
	[XmlType(TypeName="Item" , Namespace="")]
	[Serializable]
	public class SdtSDTCollectionDatosExtension_Item : GxUserType
	{
		public SdtSDTCollectionDatosExtension_Item( )
		{
		}

		public SdtSDTCollectionDatosExtension_Item( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Private and never filled in the shown code, so JsonMap returns null for every key; the
		/// single table is shared by all instances.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// The nested object is written only if it already exists, while isHabilitada is always
			// written, defaulting to false.
			if ( gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension != null)
			{
				AddObjectProperty("SDTDatosExtension", gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension, false);
			}
			AddObjectProperty("isHabilitada", gxTpr_Ishabilitada, false);

		}
		#endregion

		#region Properties
		[SoapElement(ElementName="SDTDatosExtension")]
		[XmlElement(ElementName="SDTDatosExtension")]
		public SdtSDTDatosExtension gxTpr_Sdtdatosextension
		{
			// Reading this property creates the nested object without calling SetDirty, and from
			// then on IsNull is false and the object is serialized; merely reading it therefore
			// changes later JSON and REST output.
			get { 
				if ( gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension == null )
				{
					gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension = new SdtSDTDatosExtension(context);
				}
				return gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension; 
			}
			set { 
				gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension = value;
				SetDirty("Sdtdatosextension");
			}
		}

		/// <summary>
		/// The null flag is set here, but IsNull below checks only the reference and never this
		/// flag.
		/// </summary>
		public void gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension_SetNull()
		{
			gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension_N = 1;
			gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension = null;
		}

		public bool gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension_IsNull()
		{
			if (gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Tests the field rather than the property so that the check itself does not trigger lazy
		/// creation.
		/// </summary>
		public bool ShouldSerializegxTpr_Sdtdatosextension_Json()
		{
			return gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension != null ;
		}
		[SoapElement(ElementName="isHabilitada")]
		[XmlElement(ElementName="isHabilitada")]
		public bool gxTpr_Ishabilitada
		{
			get { 
				return gxTv_SdtSDTCollectionDatosExtension_Item_Ishabilitada; 
			}
			set { 
				gxTv_SdtSDTCollectionDatosExtension_Item_Ishabilitada = value;
				SetDirty("Ishabilitada");
			}
		}



		#endregion

		/// <summary>
		/// Only the context constructor calls this, so an instance built with the parameterless
		/// constructor keeps the flag at 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension_N = 1;
		}

		#region Declaration
		protected short gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension_N;
		protected bool gxTv_SdtSDTCollectionDatosExtension_Item_Ishabilitada;
		protected SdtSDTDatosExtension gxTv_SdtSDTCollectionDatosExtension_Item_Sdtdatosextension=null ;


		#endregion
	}
	#region Rest interface
	[DataContract(Name = @"Item", Namespace = "")]
	public class SdtSDTCollectionDatosExtension_Item_RESTInterface : GxGenericCollectionItem<GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTCollectionDatosExtension_Item_RESTInterface() : base ()
		{
		}

		public SdtSDTCollectionDatosExtension_Item_RESTInterface(GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item psdt) : base (psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="SDTDatosExtension", Order=0 , EmitDefaultValue=false)]
		public GeneXus.Programs.extensoes.SdtSDTDatosExtension_RESTInterface gxTpr_Sdtdatosextension
		{
			get {
				// Each read builds a new wrapper around the same nested object; when it returns
				// null, EmitDefaultValue=false leaves the member out.
				if (sdt.ShouldSerializegxTpr_Sdtdatosextension_Json())
					return new GeneXus.Programs.extensoes.SdtSDTDatosExtension_RESTInterface(sdt.gxTpr_Sdtdatosextension) ;
				else
					return null ;
			}
			set { 
				// Expects a non-null wrapper and stores the nested object it carries by reference,
				// marking the field dirty through the property setter.
				sdt.gxTpr_Sdtdatosextension = value.sdt;
			}
		}

		[DataMember(Name="isHabilitada", Order=1)]
		public bool gxTpr_Ishabilitada
		{
			get { 
				return sdt.gxTpr_Ishabilitada;
			}
			set { 
				sdt.gxTpr_Ishabilitada = value;
			}
		}
		#endregion


		public GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item sdt
		{
			get { 
				return (GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are set, because the data-contract serializer skips constructors and
		/// the setters above need a wrapped object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.extensoes.SdtSDTCollectionDatosExtension_Item() ;
			}
		}
	}
	#endregion
}
