/*
 * Holds a single owner entry with one long code, PrmCodigo, written under that name in XML, SOAP
 * and JSON. It has no reference-type fields, so neither constructor nor initialize has anything to
 * set, and the code starts at 0. Instances appear as items in the owners batch collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosPropietarios.DatosPropietarioItem")]
   [XmlType(TypeName="SDTMigracionDatosPropietarios.DatosPropietarioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosPropietarios_DatosPropietarioItem : GxUserType
   {
      public SdtSDTMigracionDatosPropietarios_DatosPropietarioItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTMigracionDatosPropietarios_DatosPropietarioItem( IGxContext context )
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
         // Always writes PrmCodigo through the getter, so an item that was never set still sends
         // PrmCodigo with 0.
         AddObjectProperty("PrmCodigo", gxTpr_Prmcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PrmCodigo" )]
      [XmlElement(ElementName="PrmCodigo"  )]
      public long gxTpr_Prmcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosPropietarios_DatosPropietarioItem_Prmcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosPropietarios_DatosPropietarioItem_Prmcodigo = value;
            SetDirty("Prmcodigo");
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
      /// <summary>
      /// Shares one static map across all instances. Nothing in this class adds entries, so JsonMap
      /// returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTMigracionDatosPropietarios_DatosPropietarioItem_Prmcodigo ;
      #endregion
   }
}
