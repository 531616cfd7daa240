/*
 * Request filter section with a list of CFE items under Aceptacion and a single AceptacionNSU
 * object, both created lazily on first read with this object's context. ToJSON checks the backing
 * fields. A member that was never read or set is omitted, while one that was read, even if empty,
 * is written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceptacionRecibidos.Filtros")]
   [XmlType(TypeName="SDTAceptacionRecibidos.Filtros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidos_Filtros : GxUserType
   {
      /// <summary>
      /// Nothing to default here, because both members stay null until accessed.
      /// </summary>
      public SdtSDTAceptacionRecibidos_Filtros( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTAceptacionRecibidos_Filtros( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         // Reading the field instead of gxTpr_Aceptacion avoids creating an empty list just to
         // serialize it.
         if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacion != null )
         {
            AddObjectProperty("Aceptacion", gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacion, false);
         }
         if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacionnsu != null )
         {
            AddObjectProperty("AceptacionNSU", gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacionnsu, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Aceptacion" )]
      [XmlArray(ElementName="Aceptacion"  )]
      [XmlArrayItemAttribute(ElementName="CFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_CFE> gxTpr_Aceptacion
      {
         get {
            if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacion == null )
            {
               // Lazy creation does not call SetDirty. Only assignment through the setter does.
               gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacion = new GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_CFE>( context, "SDTAceptacionRecibidos.Filtros.CFE", "");
            }
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacion ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacion = value;
            SetDirty("Aceptacion");
         }
      }

      [SoapElement(ElementName="AceptacionNSU" )]
      [XmlElement(ElementName="AceptacionNSU"  )]
      public SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU gxTpr_Aceptacionnsu
      {
         get {
            if ( gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacionnsu == null )
            {
               gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacionnsu = new SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU(context);
            }
            return gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacionnsu ;
         }
         set {
            // Assigning null is allowed and drops the object, so the next read creates a new empty
            // one.
            gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacionnsu = value;
            SetDirty("Aceptacionnsu");
         }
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
      /// <summary>
      /// Both fields start null after either constructor, since initialize does nothing.
      /// </summary>
      protected GXBaseCollection<SdtSDTAceptacionRecibidos_Filtros_CFE> gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacion=null ;
      protected SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU gxTv_SdtSDTAceptacionRecibidos_Filtros_Aceptacionnsu=null ;
      #endregion
   }
}
