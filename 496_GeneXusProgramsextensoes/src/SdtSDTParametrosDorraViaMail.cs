/*
 * Holds a parameter tree with three optional child objects, Email, Queue and Tarefa, and exposes
 * it to XML, SOAP and JSON serialization. The main class keeps each child in a field plus a short
 * null flag, creates a child on first read, and its ToJSON writes only the children that exist.
 * The REST wrapper class shares the same instance through its Sdt base value and re-wraps each
 * existing child in that child's own REST wrapper for data contract JSON. Construct it with a
 * context to have initialize set the null flags; the parameterless constructor leaves every flag
 * at 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	[XmlRoot(ElementName="SDTParametrosDorraViaMail")]
	[XmlType(TypeName="SDTParametrosDorraViaMail" , Namespace="" )]
   [System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtSDTParametrosDorraViaMail : GxUserType
	{
		/// <summary>
		/// Leaves the context unset and skips initialize, so every null flag stays 0 and children
		/// created later by the getters get the context field as this constructor leaves it.
		/// </summary>
		public SdtSDTParametrosDorraViaMail( )
		{
		}

		/// <summary>
		/// Stores the context that children created by the getters inherit, then marks all three
		/// children null through initialize.
		/// </summary>
		public SdtSDTParametrosDorraViaMail(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Looks up a JSON name in a static table shared by all instances; the table is created on
		/// the first call and a name with no entry yields null.
		/// </summary>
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
		/// Adds only children whose field is non-null, and includeState has no effect here. Because
		/// the getters below create a child on read, reading gxTpr_Email once before this call is
		/// enough to put an empty Email object in the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
				if ( gxTv_SdtSDTParametrosDorraViaMail_Email != null )
				{
					AddObjectProperty("Email", gxTv_SdtSDTParametrosDorraViaMail_Email, false);
				}
				if ( gxTv_SdtSDTParametrosDorraViaMail_Queue != null )
				{
					AddObjectProperty("Queue", gxTv_SdtSDTParametrosDorraViaMail_Queue, false);
				}
				if ( gxTv_SdtSDTParametrosDorraViaMail_Tarefa != null )
				{
					AddObjectProperty("Tarefa", gxTv_SdtSDTParametrosDorraViaMail_Tarefa, false);
				}
		}

		[SoapElement(ElementName="Email" )]
      [XmlElement(ElementName="Email"  )]
		public SdtSDTParametrosDorraViaMail_Email gxTpr_Email
		{
			// Reading never returns null: a missing Email is created with this instance's context
			// and the null flag is cleared, so a read alone changes what ToJSON and
			// ShouldSerializegxTpr_Email_Json report.
			get {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Email == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Email = new SdtSDTParametrosDorraViaMail_Email(context);
				}
				gxTv_SdtSDTParametrosDorraViaMail_Email_N = 0;
				return gxTv_SdtSDTParametrosDorraViaMail_Email ;
			}

			// Assigning null here still sets the flag to 0; only SetNull sets it back to 1.
			set {
				gxTv_SdtSDTParametrosDorraViaMail_Email_N = 0;
				gxTv_SdtSDTParametrosDorraViaMail_Email = value;
				SetDirty("Email");
			}

		}

		public void gxTv_SdtSDTParametrosDorraViaMail_Email_SetNull()
		{
			gxTv_SdtSDTParametrosDorraViaMail_Email_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Email = null;
		}

		/// <summary>
		/// Tests the reference only, not the _N flag, so after the setter is given null this
		/// returns true while the flag reads 0.
		/// </summary>
		public bool gxTv_SdtSDTParametrosDorraViaMail_Email_IsNull()
		{
			if ( gxTv_SdtSDTParametrosDorraViaMail_Email == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Drives the REST wrapper below: when this is false its Email property returns null, and
		/// because EmitDefaultValue is off the member is left out.
		/// </summary>
		public bool ShouldSerializegxTpr_Email_Json()
		{
			return (gxTv_SdtSDTParametrosDorraViaMail_Email != null)  ;
		}


		[SoapElement(ElementName="Queue" )]
      [XmlElement(ElementName="Queue"  )]
		public SdtSDTParametrosDorraViaMail_Queue gxTpr_Queue
		{
			get {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Queue == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Queue = new SdtSDTParametrosDorraViaMail_Queue(context);
				}
				gxTv_SdtSDTParametrosDorraViaMail_Queue_N = 0;
				return gxTv_SdtSDTParametrosDorraViaMail_Queue ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Queue_N = 0;
				gxTv_SdtSDTParametrosDorraViaMail_Queue = value;
				SetDirty("Queue");
			}

		}

		public void gxTv_SdtSDTParametrosDorraViaMail_Queue_SetNull()
		{
			gxTv_SdtSDTParametrosDorraViaMail_Queue_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Queue = null;
		}

		public bool gxTv_SdtSDTParametrosDorraViaMail_Queue_IsNull()
		{
			if ( gxTv_SdtSDTParametrosDorraViaMail_Queue == null )
			{
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Queue_Json()
		{
			return (gxTv_SdtSDTParametrosDorraViaMail_Queue != null)  ;
		}


		[SoapElement(ElementName="Tarefa" )]
      [XmlElement(ElementName="Tarefa"  )]
		public SdtSDTParametrosDorraViaMail_Tarefa gxTpr_Tarefa
		{
			get {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Tarefa == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Tarefa = new SdtSDTParametrosDorraViaMail_Tarefa(context);
				}
				gxTv_SdtSDTParametrosDorraViaMail_Tarefa_N = 0;
				return gxTv_SdtSDTParametrosDorraViaMail_Tarefa ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Tarefa_N = 0;
				gxTv_SdtSDTParametrosDorraViaMail_Tarefa = value;
				SetDirty("Tarefa");
			}

		}

		public void gxTv_SdtSDTParametrosDorraViaMail_Tarefa_SetNull()
		{
			gxTv_SdtSDTParametrosDorraViaMail_Tarefa_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Tarefa = null;
		}

		public bool gxTv_SdtSDTParametrosDorraViaMail_Tarefa_IsNull()
		{
			if ( gxTv_SdtSDTParametrosDorraViaMail_Tarefa == null )
			{
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Tarefa_Json()
		{
			return (gxTv_SdtSDTParametrosDorraViaMail_Tarefa != null)  ;
		}


		/// <summary>
		/// Flag value 1 marks a child as null and 0 as present; the getters, setters and SetNull
		/// methods keep to this.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtSDTParametrosDorraViaMail_Email_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Queue_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Tarefa_N = 1;
			return  ;
		}



		#region Private members 

		/// <summary>
		/// One flag per child, read as 1 for null and 0 for set.
		/// </summary>
		protected short gxTv_SdtSDTParametrosDorraViaMail_Email_N ;
		protected short gxTv_SdtSDTParametrosDorraViaMail_Queue_N ;
		protected short gxTv_SdtSDTParametrosDorraViaMail_Tarefa_N ;
		protected SdtSDTParametrosDorraViaMail_Email gxTv_SdtSDTParametrosDorraViaMail_Email = null ;
		protected SdtSDTParametrosDorraViaMail_Queue gxTv_SdtSDTParametrosDorraViaMail_Queue = null ;
		protected SdtSDTParametrosDorraViaMail_Tarefa gxTv_SdtSDTParametrosDorraViaMail_Tarefa = null ;
		#endregion
	}
	/// <summary>
	/// Data contract view over the same instance held in Sdt; its getters build new wrappers on
	/// each read and its setters write through to the wrapped object.
	/// </summary>
	[DataContract(Name = @"SDTParametrosDorraViaMail", Namespace = "")]
	public class SdtSDTParametrosDorraViaMail_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosDorraViaMail>, IRequiresSessionState
	{
		public SdtSDTParametrosDorraViaMail_RESTInterface( ) : base()
		{	
		}

		public SdtSDTParametrosDorraViaMail_RESTInterface( SdtSDTParametrosDorraViaMail psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember( Name = "Email", Order = 0, EmitDefaultValue=false)]
		public  SdtSDTParametrosDorraViaMail_Email_RESTInterface gxTpr_Email
		{
			// Checks first so that reading this property does not create an Email through the
			// wrapped object's getter; the wrapper returned is new on each read but wraps the same
			// child.
			get {
				if ( sdt.ShouldSerializegxTpr_Email_Json()) 
					return new SdtSDTParametrosDorraViaMail_Email_RESTInterface(sdt.gxTpr_Email) ;
				else
					return null ;
			}

			// Takes the wrapped object from value, so a null value here fails with a null
			// reference rather than clearing the child.
			set { 
				 sdt.gxTpr_Email = value.sdt;
			}
		}

		[DataMember( Name = "Queue", Order = 1, EmitDefaultValue=false)]
		public  SdtSDTParametrosDorraViaMail_Queue_RESTInterface gxTpr_Queue
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Queue_Json()) 
					return new SdtSDTParametrosDorraViaMail_Queue_RESTInterface(sdt.gxTpr_Queue) ;
				else
					return null ;
			}

			set { 
				 sdt.gxTpr_Queue = value.sdt;
			}
		}

		[DataMember( Name = "Tarefa", Order = 2, EmitDefaultValue=false)]
		public  SdtSDTParametrosDorraViaMail_Tarefa_RESTInterface gxTpr_Tarefa
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Tarefa_Json()) 
					return new SdtSDTParametrosDorraViaMail_Tarefa_RESTInterface(sdt.gxTpr_Tarefa) ;
				else
					return null ;
			}

			set { 
				 sdt.gxTpr_Tarefa = value.sdt;
			}
		}
		#endregion

		public SdtSDTParametrosDorraViaMail sdt
		{
			get { 
				return (SdtSDTParametrosDorraViaMail)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so this hook supplies an
		/// instance before the member setters write through sdt; that instance comes from the
		/// parameterless constructor, with no context and all flags at 0.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTParametrosDorraViaMail() ;
			}
		}
	}
}
