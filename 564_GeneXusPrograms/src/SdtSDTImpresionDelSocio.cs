/*
 * Pairs a collection of RepImpresa items, Datosrepimpresa, with an Encabezado part for XML, SOAP
 * and JSON. Both start null and are created on the first read of their properties; the collection
 * is tagged with the type name of the items it holds. ToJSON checks the fields, so neither appears
 * until it is read or assigned. A collection that was created but is still empty is passed on
 * anyway.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionDelSocio")]
   [XmlType(TypeName="SDTImpresionDelSocio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionDelSocio : GxUserType
   {
      public SdtSDTImpresionDelSocio( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionDelSocio( IGxContext context )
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
         if ( gxTv_SdtSDTImpresionDelSocio_Datosrepimpresa != null )
         {
            AddObjectProperty("Datosrepimpresa", gxTv_SdtSDTImpresionDelSocio_Datosrepimpresa, false);
         }
         if ( gxTv_SdtSDTImpresionDelSocio_Encabezado != null )
         {
            AddObjectProperty("Encabezado", gxTv_SdtSDTImpresionDelSocio_Encabezado, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the list appears as a Datosrepimpresa wrapper with one RepImpresa child per item.
      /// With IsNullable=false, null entries produce no element instead of an xsi:nil one.
      /// </summary>
      [SoapElement(ElementName="Datosrepimpresa" )]
      [XmlArray(ElementName="Datosrepimpresa"  )]
      [XmlArrayItemAttribute(ElementName="RepImpresa" , IsNullable=false )]
      public GXBaseCollection<SdtSDTImpresionDelSocio_RepImpresa> gxTpr_Datosrepimpresa
      {
         get {
            if ( gxTv_SdtSDTImpresionDelSocio_Datosrepimpresa == null )
            {
               // Built with context and the item type name SDTImpresionDelSocio.RepImpresa. The
               // field now holds it, so items a caller adds to the returned collection stay with
               // this object.
               gxTv_SdtSDTImpresionDelSocio_Datosrepimpresa = new GXBaseCollection<SdtSDTImpresionDelSocio_RepImpresa>( context, "SDTImpresionDelSocio.RepImpresa", "");
            }
            return gxTv_SdtSDTImpresionDelSocio_Datosrepimpresa ;
         }
         set {
            // Replaces the whole collection, null included; a null field becomes a new empty
            // collection on the next read.
            gxTv_SdtSDTImpresionDelSocio_Datosrepimpresa = value;
            SetDirty("Datosrepimpresa");
         }
      }

      [SoapElement(ElementName="Encabezado" )]
      [XmlElement(ElementName="Encabezado"  )]
      public SdtSDTImpresionDelSocio_Encabezado gxTpr_Encabezado
      {
         get {
            if ( gxTv_SdtSDTImpresionDelSocio_Encabezado == null )
            {
               gxTv_SdtSDTImpresionDelSocio_Encabezado = new SdtSDTImpresionDelSocio_Encabezado(context);
            }
            return gxTv_SdtSDTImpresionDelSocio_Encabezado ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocio_Encabezado = value;
            SetDirty("Encabezado");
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
      protected GXBaseCollection<SdtSDTImpresionDelSocio_RepImpresa> gxTv_SdtSDTImpresionDelSocio_Datosrepimpresa=null ;
      protected SdtSDTImpresionDelSocio_Encabezado gxTv_SdtSDTImpresionDelSocio_Encabezado=null ;
      #endregion
   }
}
