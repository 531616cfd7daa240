/*
 * Wraps a single SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes object as a
 * GxUserType, so each entry of the Socio collection carries one nested record. The field starts
 * null. The getter creates the object with this instance's context, and that object's constructor
 * sets its two strings to empty. ToJSON writes Extensoes only when the field already holds an
 * object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDexRetorno.Datos.SocioItem")]
   [XmlType(TypeName="SDTSincronizaciorenviDexRetorno.Datos.SocioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem : GxUserType
   {
      public SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem( IGxContext context )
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
         // Uses the field rather than the getter, so an item whose Extensoes was never read or
         // assigned produces no Extensoes entry.
         if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes != null )
         {
            AddObjectProperty("Extensoes", gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Extensoes" )]
      [XmlElement(ElementName="Extensoes"  )]
      public SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes gxTpr_Extensoes
      {
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes == null )
            {
               // The nested object is created here with the item's context the first time it is
               // read.
               gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes = new SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes(context);
            }
            return gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes ;
         }
         set {
            // Assigning null is allowed; a later read creates a new default object.
            gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes = value;
            SetDirty("Extensoes");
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
      protected SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes gxTv_SdtSDTSincronizaciorenviDexRetorno_Datos_SocioItem_Extensoes=null ;
      #endregion
   }
}
