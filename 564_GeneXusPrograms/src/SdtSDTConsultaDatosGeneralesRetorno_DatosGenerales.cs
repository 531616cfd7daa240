/*
 * Holds the two lists of a query result, Certificado entries and CAE entries, each in a
 * GXBaseCollection of its own item type. Each list is null until its getter runs; the getter
 * creates it with the context and the item type name. JSON output includes any list whose field is
 * set. The REST interface class presents the same lists as wrapped collections for data-contract
 * serialization, but only when a list holds at least one item. It also loads incoming items into
 * the wrapped instance's lists.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGeneralesRetorno.DatosGenerales")]
   [XmlType(TypeName="SDTConsultaDatosGeneralesRetorno.DatosGenerales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales : GxUserType
   {
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales( IGxContext context )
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
      /// Unlike the REST view, this checks only for null. A list that was created but left empty is
      /// still passed to AddObjectProperty under Datocertificado or DatosCAE.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado != null )
         {
            AddObjectProperty("Datocertificado", gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado, false);
         }
         if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae != null )
         {
            AddObjectProperty("DatosCAE", gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML and SOAP the list appears as a Datocertificado element holding one Certificado
      /// element per item. Reading it never yields null, because the first read builds an empty
      /// collection tied to this object's context.
      /// </summary>
      [SoapElement(ElementName="Datocertificado" )]
      [XmlArray(ElementName="Datocertificado"  )]
      [XmlArrayItemAttribute(ElementName="Certificado" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado> gxTpr_Datocertificado
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado == null )
            {
               gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado = new GXBaseCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado>( context, "SDTConsultaDatosGeneralesRetorno.DatosGenerales.Certificado", "");
            }
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado = value;
            SetDirty("Datocertificado");
         }
      }

      /// <summary>
      /// Returns true only for a list that exists and holds items: a null list or Count 0 gives
      /// false, and Count 2 gives true. The REST getter uses it to return null so the member is
      /// omitted. Testing the field keeps the check from creating the list.
      /// </summary>
      public bool ShouldSerializegxTpr_Datocertificado_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado != null && gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado.Count>0 ) ;
      }

      /// <summary>
      /// Uses the same lazy creation as Datocertificado, with CAE as the per-item XML element
      /// inside DatosCAE.
      /// </summary>
      [SoapElement(ElementName="DatosCAE" )]
      [XmlArray(ElementName="DatosCAE"  )]
      [XmlArrayItemAttribute(ElementName="CAE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE> gxTpr_Datoscae
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae == null )
            {
               gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae = new GXBaseCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE>( context, "SDTConsultaDatosGeneralesRetorno.DatosGenerales.CAE", "");
            }
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae = value;
            SetDirty("Datoscae");
         }
      }

      public bool ShouldSerializegxTpr_Datoscae_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae != null && gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae.Count>0 ) ;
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
      protected GXBaseCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado> gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datocertificado=null ;
      protected GXBaseCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE> gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Datoscae=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Has no storage of its own; both members read and write the instance held in the base class's
   /// Sdt slot.
   /// </summary>
   [DataContract(Name="SDTConsultaDatosGeneralesRetorno.DatosGenerales" , Namespace="")]
   public class SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_RESTInterface( SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Each read builds a new wrapper collection over the wrapped list. A missing or empty list
      /// returns null instead, which EmitDefaultValue false turns into an absent Datocertificado
      /// member.
      /// </summary>
      [DataMember( Name="Datocertificado", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_RESTInterface> gxTpr_Datocertificado
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Datocertificado_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_RESTInterface>(sdt.gxTpr_Datocertificado);
            }
            else
            {
               return null ;
            }
         }

         // The incoming collection loads its items into the wrapped instance's list, which the
         // getter creates first if it is still null. No field is reassigned here, so the list
         // object already held stays in place.
         set {
            value.LoadCollection(sdt.gxTpr_Datocertificado);
         }
      }

      [DataMember( Name="DatosCAE", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_RESTInterface> gxTpr_Datoscae
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Datoscae_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_RESTInterface>(sdt.gxTpr_Datoscae);
            }
            else
            {
               return null ;
            }
         }

         set {
            value.LoadCollection(sdt.gxTpr_Datoscae);
         }
      }

      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales sdt
      {
         get {
            return (SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is set during data-contract deserialization, when no constructor
      /// has run, so the setters above have a wrapped instance to load into. That instance comes
      /// from the parameterless constructor and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales() ;
         }
      }
      #endregion
   }
   #endregion
}
