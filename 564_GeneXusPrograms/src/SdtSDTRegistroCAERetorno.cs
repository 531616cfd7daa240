/*
 * Return message with two optional parts, a CAE section and a header, each held as a reference
 * that may be null rather than as a string. The typed getters create a missing part on first read
 * using the stored context. JSON output and the REST wrapper check the raw fields instead, so a
 * part that was never read stays null and is left out. Reading gxTpr_Cae or gxTpr_Encabezado
 * therefore changes what is serialized afterward.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAERetorno")]
   [XmlType(TypeName="SDTRegistroCAERetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAERetorno : GxUserType
   {
      /// <summary>
      /// Leaves context unassigned, so parts that the getters create later receive whatever context
      /// the base holds.
      /// </summary>
      public SdtSDTRegistroCAERetorno( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// initialize does nothing here, so both parts stay null until first read or assignment.
      /// </summary>
      public SdtSDTRegistroCAERetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Tests the fields, not the getters, so serializing never creates a part; for example, with
      /// only gxTpr_Cae read, the output holds "CAE" and no "Encabezado".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTRegistroCAERetorno_Cae != null )
         {
            AddObjectProperty("CAE", gxTv_SdtSDTRegistroCAERetorno_Cae, false);
         }
         if ( gxTv_SdtSDTRegistroCAERetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTRegistroCAERetorno_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAE" )]
      [XmlElement(ElementName="CAE"  )]
      public SdtSDTRegistroCAERetorno_CAE gxTpr_Cae
      {
         get {
            // Lazy creation passes this object's context to the new part, and the empty part then
            // appears in later output.
            if ( gxTv_SdtSDTRegistroCAERetorno_Cae == null )
            {
               gxTv_SdtSDTRegistroCAERetorno_Cae = new SdtSDTRegistroCAERetorno_CAE(context);
            }
            return gxTv_SdtSDTRegistroCAERetorno_Cae ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_Cae = value;
            SetDirty("Cae");
         }
      }

      /// <summary>
      /// Checks the field directly, so the check does not trigger the getter's creation.
      /// </summary>
      public bool ShouldSerializegxTpr_Cae_Json( )
      {
         return (gxTv_SdtSDTRegistroCAERetorno_Cae != null) ;
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTRegistroCAERetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTRegistroCAERetorno_Encabezado == null )
            {
               gxTv_SdtSDTRegistroCAERetorno_Encabezado = new SdtSDTRegistroCAERetorno_Encabezado(context);
            }
            return gxTv_SdtSDTRegistroCAERetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTRegistroCAERetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTRegistroCAERetorno_Encabezado != null) ;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTRegistroCAERetorno_CAE gxTv_SdtSDTRegistroCAERetorno_Cae=null ;
      protected SdtSDTRegistroCAERetorno_Encabezado gxTv_SdtSDTRegistroCAERetorno_Encabezado=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTRegistroCAERetorno" , Namespace="")]
   public class SdtSDTRegistroCAERetorno_RESTInterface : GxGenericCollectionItem<SdtSDTRegistroCAERetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTRegistroCAERetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTRegistroCAERetorno_RESTInterface( SdtSDTRegistroCAERetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CAE", Order=0, EmitDefaultValue=false)]
      public SdtSDTRegistroCAERetorno_CAE_RESTInterface gxTpr_Cae
      {
         get {
            // Returns null when the part was never created, and with EmitDefaultValue false the
            // member is then left out; otherwise it wraps the existing part rather than a copy.
            if (sdt.ShouldSerializegxTpr_Cae_Json()) return new SdtSDTRegistroCAERetorno_CAE_RESTInterface(sdt.gxTpr_Cae) ; else return null ;
         }

         set {
            // Dereferences value, so it needs a non-null wrapper; the stored part is the wrapper's
            // own object.
            sdt.gxTpr_Cae = value.sdt;
         }
      }

      [DataMember( Name="Encabezado", Order=1, EmitDefaultValue=false)]
      public SdtSDTRegistroCAERetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTRegistroCAERetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      public SdtSDTRegistroCAERetorno sdt
      {
         get {
            return (SdtSDTRegistroCAERetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The serializer skips constructors, so this supplies a return object before the CAE and
      /// Encabezado setters run; its parts stay null until assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTRegistroCAERetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
