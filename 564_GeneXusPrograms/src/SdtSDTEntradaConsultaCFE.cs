/*
 * Holds a two-part request, Encabezado and Filtros, and maps it to XML, SOAP, JSON and
 * DataContract (REST) form. The property getters create a missing child on first read, passing
 * this object's context. ToJSON and the ShouldSerialize methods test only the backing fields, so a
 * child that was never read or assigned stays null and is left out. The REST wrapper builds a
 * fresh child wrapper on each read, and its setters go through this request's setters.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaCFE")]
   [XmlType(TypeName="SDTEntradaConsultaCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaCFE : GxUserType
   {
      /// <summary>
      /// Serializers build the object through here. It sets neither context nor the children, so
      /// both stay null until a getter or setter first touches them.
      /// </summary>
      public SdtSDTEntradaConsultaCFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEntradaConsultaCFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table, shared by every instance, on the first call and returns the
      /// entry for value. A Hashtable lookup of an absent key yields null, so any name not in the
      /// table maps to null.
      /// </summary>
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
      /// Adds a child only when its field is non-null. For example, if code has read gxTpr_Filtros
      /// but never Encabezado, only Filtros exists, so the output carries a Filtros property alone.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTEntradaConsultaCFE_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTEntradaConsultaCFE_Encabezado, false);
         }
         if ( gxTv_SdtSDTEntradaConsultaCFE_Filtros != null )
         {
            AddObjectProperty("Filtros", gxTv_SdtSDTEntradaConsultaCFE_Filtros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTEntradaConsultaCFE_Encabezado gxTpr_Encabezado
      {
         get {
            // A read alone creates the child, so even a read done only to inspect it makes ToJSON
            // and the REST wrapper emit Encabezado from then on.
            if ( gxTv_SdtSDTEntradaConsultaCFE_Encabezado == null )
            {
               gxTv_SdtSDTEntradaConsultaCFE_Encabezado = new SdtSDTEntradaConsultaCFE_Encabezado(context);
            }
            return gxTv_SdtSDTEntradaConsultaCFE_Encabezado ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Tests the field rather than the getter, because the getter would create the child and make
      /// this always true.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaCFE_Encabezado != null) ;
      }

      [SoapElement(ElementName="Filtros" )]
      [XmlElement(ElementName="Filtros"  )]
      public SdtSDTEntradaConsultaCFE_Filtros gxTpr_Filtros
      {
         get {
            if ( gxTv_SdtSDTEntradaConsultaCFE_Filtros == null )
            {
               gxTv_SdtSDTEntradaConsultaCFE_Filtros = new SdtSDTEntradaConsultaCFE_Filtros(context);
            }
            return gxTv_SdtSDTEntradaConsultaCFE_Filtros ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaCFE_Filtros = value;
            SetDirty("Filtros");
         }
      }

      public bool ShouldSerializegxTpr_Filtros_Json( )
      {
         return (gxTv_SdtSDTEntradaConsultaCFE_Filtros != null) ;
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
      protected SdtSDTEntradaConsultaCFE_Encabezado gxTv_SdtSDTEntradaConsultaCFE_Encabezado=null ;
      protected SdtSDTEntradaConsultaCFE_Filtros gxTv_SdtSDTEntradaConsultaCFE_Filtros=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTEntradaConsultaCFE" , Namespace="")]
   public class SdtSDTEntradaConsultaCFE_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaCFE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaCFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaCFE_RESTInterface( SdtSDTEntradaConsultaCFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaCFE_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Returns null while the child is uncreated. With EmitDefaultValue=false the
            // DataContract serializer then omits Encabezado entirely.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTEntradaConsultaCFE_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Goes through the request's setter, so SetDirty is called with "Encabezado" for REST
            // writes too.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Filtros", Order=1, EmitDefaultValue=false)]
      public SdtSDTEntradaConsultaCFE_Filtros_RESTInterface gxTpr_Filtros
      {
         get {
            if (sdt.ShouldSerializegxTpr_Filtros_Json()) return new SdtSDTEntradaConsultaCFE_Filtros_RESTInterface(sdt.gxTpr_Filtros) ; else return null ;
         }

         set {
            sdt.gxTpr_Filtros = value.sdt;
         }
      }

      public SdtSDTEntradaConsultaCFE sdt
      {
         get {
            return (SdtSDTEntradaConsultaCFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors. Without this callback the member
      /// setters above would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaCFE() ;
         }
      }
      #endregion
   }
   #endregion
}
