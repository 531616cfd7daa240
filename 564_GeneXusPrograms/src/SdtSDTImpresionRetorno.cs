/*
 * Builds the reply of a print call from a header object and a list of error items, each of which
 * serializes itself. The reply is exposed both as an XML/SOAP type and through a DataContract
 * wrapper for REST. The wrapper keeps the reply in its Sdt slot and consults the ShouldSerialize
 * methods first. That lets it leave out an absent header or an empty error list without triggering
 * the lazy creation the plain getters perform.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionRetorno")]
   [XmlType(TypeName="SDTImpresionRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionRetorno : GxUserType
   {
      public SdtSDTImpresionRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is never filled, so every lookup returns null.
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

      public override void ToJSON( bool includeState)
      {
         // Only parts whose field is set are written; reading gxTpr_Encabezado or gxTpr_Errores
         // beforehand creates them, so they then appear, the header with default values and the
         // list empty.
         if ( gxTv_SdtSDTImpresionRetorno_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTImpresionRetorno_Encabezado, false);
         }
         if ( gxTv_SdtSDTImpresionRetorno_Errores != null )
         {
            AddObjectProperty("Errores", gxTv_SdtSDTImpresionRetorno_Errores, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTImpresionRetorno_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTImpresionRetorno_Encabezado == null )
            {
               gxTv_SdtSDTImpresionRetorno_Encabezado = new SdtSDTImpresionRetorno_Encabezado(context);
            }
            return gxTv_SdtSDTImpresionRetorno_Encabezado ;
         }
         set {
            gxTv_SdtSDTImpresionRetorno_Encabezado = value;
            SetDirty("Encabezado");
         }
      }

      /// <summary>
      /// Checks the field and not the property, because the property getter would create a header
      /// and make this always true.
      /// </summary>
      public bool ShouldSerializegxTpr_Encabezado_Json( )
      {
         return (gxTv_SdtSDTImpresionRetorno_Encabezado != null) ;
      }

      [SoapElement(ElementName="Errores" )]
      [XmlArray(ElementName="Errores"  )]
      [XmlArrayItemAttribute(ElementName="ErroresItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTImpresionRetorno_ErroresItem> gxTpr_Errores
      {
         get {
            if ( gxTv_SdtSDTImpresionRetorno_Errores == null )
            {
               gxTv_SdtSDTImpresionRetorno_Errores = new GXBaseCollection<SdtSDTImpresionRetorno_ErroresItem>( context, "SDTImpresionRetorno.ErroresItem", "");
            }
            return gxTv_SdtSDTImpresionRetorno_Errores ;
         }
         set {
            gxTv_SdtSDTImpresionRetorno_Errores = value;
            SetDirty("Errores");
         }
      }

      /// <summary>
      /// Requires at least one item, so an empty list counts as absent for REST even though ToJSON
      /// still writes it. For example, after a read of gxTpr_Errores with nothing added, Count is
      /// 0, this returns false and the REST member is null, yet ToJSON emits "Errores".
      /// </summary>
      public bool ShouldSerializegxTpr_Errores_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtSDTImpresionRetorno_Errores != null && gxTv_SdtSDTImpresionRetorno_Errores.Count>0 ) ;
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
      protected SdtSDTImpresionRetorno_Encabezado gxTv_SdtSDTImpresionRetorno_Encabezado=null ;
      protected GXBaseCollection<SdtSDTImpresionRetorno_ErroresItem> gxTv_SdtSDTImpresionRetorno_Errores=null ;
      #endregion
   }

   #region Rest interface
   [DataContract(Name="SDTImpresionRetorno" , Namespace="")]
   public class SdtSDTImpresionRetorno_RESTInterface : GxGenericCollectionItem<SdtSDTImpresionRetorno>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTImpresionRetorno_RESTInterface( ) : base()
      {
      }

      public SdtSDTImpresionRetorno_RESTInterface( SdtSDTImpresionRetorno psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="Encabezado", Order=0, EmitDefaultValue=false)]
      public SdtSDTImpresionRetorno_Encabezado_RESTInterface gxTpr_Encabezado
      {
         get {
            // A missing header yields null, which with EmitDefaultValue=false drops "Encabezado"
            // from the REST output.
            if (sdt.ShouldSerializegxTpr_Encabezado_Json()) return new SdtSDTImpresionRetorno_Encabezado_RESTInterface(sdt.gxTpr_Encabezado) ; else return null ;
         }

         set {
            // Dereferences value, so assigning a null wrapper throws NullReferenceException.
            sdt.gxTpr_Encabezado = value.sdt;
         }
      }

      [DataMember( Name="Errores", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSDTImpresionRetorno_ErroresItem_RESTInterface> gxTpr_Errores
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Errores_GxSimpleCollection_Json() )
            {
               return  new GxGenericCollection<SdtSDTImpresionRetorno_ErroresItem_RESTInterface>(sdt.gxTpr_Errores);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Loads into the list returned by the getter, which first creates it if the field is
            // still null.
            value.LoadCollection(sdt.gxTpr_Errores);
         }
      }

      public SdtSDTImpresionRetorno sdt
      {
         get {
            return (SdtSDTImpresionRetorno)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt would be null
      /// when the member setters run; it creates an empty reply before any member is set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTImpresionRetorno() ;
         }
      }
      #endregion
   }
   #endregion
}
