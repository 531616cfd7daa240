/*
 * Holds one batch of received migration data: a collection of DatosRecibidosItem records, the
 * EmpRuc string and the isUltimoLote flag, all serializable as XML, SOAP and JSON. Values come in
 * through the gxTpr_ properties, whose setters call SetDirty with the member name. ToJSON reads
 * the backing fields directly, so the collection appears in JSON only after something has read or
 * assigned it, while EmpRuc and isUltimoLote are always written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosRecibidos")]
   [XmlType(TypeName="SDTMigracionDatosRecibidos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosRecibidos : GxUserType
   {
      /// <summary>
      /// Serializer constructor; it sets EmpRuc to an empty string just as initialize does, so both
      /// construction paths leave EmpRuc non-null and isUltimoLote at its default false.
      /// </summary>
      public SdtSDTMigracionDatosRecibidos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosRecibidos_Empruc = "";
      }

      public SdtSDTMigracionDatosRecibidos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and shared by all instances, and nothing in this class adds entries to
      /// it, so the lookup returns null for every key.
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
      /// includeState is not read here. For a fresh object whose collection was never touched, the
      /// output is EmpRuc as an empty string, isUltimoLote false and no DatosRecibidos key.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosRecibidos_Datosrecibidos != null )
         {
            AddObjectProperty("DatosRecibidos", gxTv_SdtSDTMigracionDatosRecibidos_Datosrecibidos, false);
         }
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("isUltimoLote", gxTpr_Isultimolote, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DatosRecibidos" )]
      [XmlArray(ElementName="DatosRecibidos"  )]
      [XmlArrayItemAttribute(ElementName="DatosRecibidosItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem> gxTpr_Datosrecibidos
      {
         get {
            // Reading creates an empty collection without calling SetDirty, and from then on
            // ToJSON adds a DatosRecibidos property. If null is assigned, the next read builds a
            // fresh empty collection, so this getter never returns null.
            if ( gxTv_SdtSDTMigracionDatosRecibidos_Datosrecibidos == null )
            {
               gxTv_SdtSDTMigracionDatosRecibidos_Datosrecibidos = new GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem>( context, "SDTMigracionDatosRecibidos.DatosRecibidosItem", "");
            }
            return gxTv_SdtSDTMigracionDatosRecibidos_Datosrecibidos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_Datosrecibidos = value;
            SetDirty("Datosrecibidos");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="isUltimoLote" )]
      [XmlElement(ElementName="isUltimoLote"  )]
      public bool gxTpr_Isultimolote
      {
         get {
            return gxTv_SdtSDTMigracionDatosRecibidos_Isultimolote ;
         }
         set {
            gxTv_SdtSDTMigracionDatosRecibidos_Isultimolote = value;
            SetDirty("Isultimolote");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosRecibidos_Empruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Created lazily on the first JsonMap call and shared across every instance of this type;
      /// JsonMap is its only user.
      /// </summary>
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTMigracionDatosRecibidos_DatosRecibidosItem> gxTv_SdtSDTMigracionDatosRecibidos_Datosrecibidos=null ;
      protected string gxTv_SdtSDTMigracionDatosRecibidos_Empruc ;
      protected bool gxTv_SdtSDTMigracionDatosRecibidos_Isultimolote ;
      #endregion
   }
}
