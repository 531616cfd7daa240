/*
 * Holds a single short parameter, DiasProcExtInativa, for a task setting, and serializes it as
 * XML/SOAP through attributes, as JSON through ToJSON, and as a data contract through the REST
 * wrapper class, which forwards the value to the wrapped object it holds. The setter marks the
 * field dirty.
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
	[XmlRoot(ElementName="SDTParametrosDorraViaMail.Tarefa")]
	[XmlType(TypeName="SDTParametrosDorraViaMail.Tarefa" , Namespace="")]
	[Serializable]
	public class SdtSDTParametrosDorraViaMail_Tarefa : GxUserType
	{
		public SdtSDTParametrosDorraViaMail_Tarefa( )
		{
		}

		public SdtSDTParametrosDorraViaMail_Tarefa( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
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

		/// <summary>
		/// Writes only this one property; includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DiasProcExtInativa", gxTpr_Diasprocextinativa, false);

		}
		#endregion

		#region Properties
		[SoapElement(ElementName="DiasProcExtInativa")]
		[XmlElement(ElementName="DiasProcExtInativa")]
		public short gxTpr_Diasprocextinativa
		{
			get { 
				return gxTv_SdtSDTParametrosDorraViaMail_Tarefa_Diasprocextinativa; 
			}
			set { 
				gxTv_SdtSDTParametrosDorraViaMail_Tarefa_Diasprocextinativa = value;
				SetDirty("Diasprocextinativa");
			}
		}



		#endregion

		/// <summary>
		/// Nothing to set up, since the short field already defaults to 0.
		/// </summary>
		public void initialize()
		{
		}

		#region Declaration
		protected short gxTv_SdtSDTParametrosDorraViaMail_Tarefa_Diasprocextinativa;


		#endregion
	}
	#region Rest interface
	/// <summary>
	/// The data-contract name matches the XML root name, and the Int16 member matches the short
	/// field, so values pass through without conversion.
	/// </summary>
	[DataContract(Name = @"SDTParametrosDorraViaMail.Tarefa", Namespace = "")]
	public class SdtSDTParametrosDorraViaMail_Tarefa_RESTInterface : GxGenericCollectionItem<GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Tarefa>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTParametrosDorraViaMail_Tarefa_RESTInterface() : base ()
		{
		}

		public SdtSDTParametrosDorraViaMail_Tarefa_RESTInterface(GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Tarefa psdt) : base (psdt)
		{
		}

		[DataMember(Name="DiasProcExtInativa", Order=0)]
		public System.Int16 gxTpr_Diasprocextinativa
		{
			get { 
				return sdt.gxTpr_Diasprocextinativa;
			}
			set { 
				sdt.gxTpr_Diasprocextinativa = value;
			}
		}


		public GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Tarefa sdt
		{
			get { 
				return (GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Tarefa)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before deserialization fills members, because the
		/// data-contract serializer skips constructors and the setter would otherwise hit null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Tarefa() ;
			}
		}
	}
	#endregion
}
