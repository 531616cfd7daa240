/*
 * Holds a response made of one Encabezado header object and a list of ReporteDiario records, and
 * exposes it three ways: XML/SOAP through the attributes on the gxTpr properties, JSON through
 * ToJSON, and a DataContract REST form through the _RESTInterface wrapper. Both children start
 * null and are built on the first read of their property, using the context given to the
 * constructor. ToJSON and the ShouldSerialize checks read the backing fields directly. As a
 * result, a child that was never touched stays out of the output, while a child whose gxTpr
 * property has been read is written.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaReporteDiarioRetorno")]
   [XmlType(TypeName="SDTConsultaReporteDiarioRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaReporteDiarioRetorno : GxUserType
   {
      public SdtSDTConsultaReporteDiarioRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTConsultaReporteDiarioRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on first call. Nothing in this class adds entries, so
      /// every lookup returns null, and a null key would make Hashtable throw.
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
      /// Reads the fields rather than the properties, because the getters would create an empty
      /// header or list and add it to every JSON result. includeState does not change what is
      /// written here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios != null )
         {
            AddObjectProperty("Listareportesdiarios", gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTConsultaReporteDiarioRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            // Callers can fill the header without a null check, but after this read
            // ShouldSerializegxTpr_Encabezado_Json returns true.
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado == null )
            {
               gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado = new SdtSDTConsultaReporteDiarioRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado ;
         }
         set {
            // Null is accepted; the next read then builds a fresh empty header.
            gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado != null) ;
      }

      [SoapElement(ElementName="Listareportesdiarios" )]
      [XmlArray(ElementName="Listareportesdiarios"  )]
      [XmlArrayItemAttribute(ElementName="ReporteDiario" , IsNullable=false )]
      public GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario> gxTpr_Listareportesdiarios
      {
         get {
            if ( gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios == null )
            {
               // The type-name string matches the XmlType of
               // SdtSDTConsultaReporteDiarioRetorno_ReporteDiario.
               gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios = new GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario>( context, "SDTConsultaReporteDiarioRetorno.ReporteDiario", "");
            }
            return gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios ;
         }
         set {
            gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios = value;
            SetDirty("Listareportesdiarios");
         }
      }

      /// <summary>
      /// This check is stricter than ToJSON. An allocated list with Count 0 returns false, so the
      /// REST form drops it while ToJSON still writes it.
      /// </summary>
      public bool ShouldSerializegxTpr_Listareportesdiarios_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios != null && gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios.Count>0 ) ;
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
      protected SdtSDTConsultaReporteDiarioRetorno_Encabezado gxTv_SdtSDTConsultaReporteDiarioRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario> gxTv_SdtSDTConsultaReporteDiarioRetorno_Listareportesdiarios=null ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Forwards every member to the SDT held in the base Sdt slot. IRequiresSessionState lets
   /// ASP.NET handlers that use it read session state.
   /// </summary>
   [DataContract(Name="SDTConsultaReporteDiarioRetorno" , Namespace="")]
   public class SdtSDTConsultaReporteDiarioRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaReporteDiarioRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaReporteDiarioRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaReporteDiarioRetorno_RESTInterface( SdtSDTConsultaReporteDiarioRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTConsultaReporteDiarioRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // Null when the header was never created, and EmitDefaultValue=false then omits
            // Encabezado; otherwise each read builds a new wrapper.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTConsultaReporteDiarioRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Listareportesdiarios", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RESTInterface> gxTpr_Listareportesdiarios
      {
         get {
            // Example: two reports give a two-element wrapper collection; zero reports give null,
            // so Listareportesdiarios is left out.
            if ( sdt.ShouldSerializegxTpr_Listareportesdiarios_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTConsultaReporteDiarioRetorno_ReporteDiario_RESTInterface>(sdt.gxTpr_Listareportesdiarios);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Passes the SDT's list, created by its getter if still null, to LoadCollection on the
            // incoming wrapper collection.
            value.LoadCollection(sdt.gxTpr_Listareportesdiarios);
         }
      }

      public SdtSDTConsultaReporteDiarioRetorno sdt
      {
         get {
            return (SdtSDTConsultaReporteDiarioRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization runs no constructor, so without this the setters above would
      /// dereference a null sdt. The SDT made here has no context, and children it creates later
      /// get none either.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaReporteDiarioRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
