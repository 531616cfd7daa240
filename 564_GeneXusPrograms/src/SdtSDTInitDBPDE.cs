/*
 * Bundles two strings with a nested SdtSDTSincronizacionPDERetorno object for XML and JSON
 * transport. Each setter stores its value and marks its key dirty. The nested object is built on
 * the first read of its getter, and ToJSON includes it only when the backing field is already
 * non-null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInitDBPDE")]
   [XmlType(TypeName="SDTInitDBPDE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInitDBPDE : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty text; the nested object stays null until it is read or
      /// assigned.
      /// </summary>
      public SdtSDTInitDBPDE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInitDBPDE_Dorraviaurl = "";
         gxTv_SdtSDTInitDBPDE_Pdechvacesso = "";
      }

      public SdtSDTInitDBPDE( IGxContext context )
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
      /// The JSON keys differ in case from the XML names, for example Dorraviaurl in JSON against
      /// DorraViaURL in XML, so each format spells them differently.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Dorraviaurl", gxTpr_Dorraviaurl, false);
         AddObjectProperty("PdeChvAcesso", gxTpr_Pdechvacesso, false);
         // Checks the field rather than the getter, so building JSON never creates the nested
         // object.
         if ( gxTv_SdtSDTInitDBPDE_Sincronizacionpderespuesta != null )
         {
            AddObjectProperty("Sincronizacionpderespuesta", gxTv_SdtSDTInitDBPDE_Sincronizacionpderespuesta, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="DorraViaURL" )]
      [XmlElement(ElementName="DorraViaURL"  )]
      public string gxTpr_Dorraviaurl
      {
         get {
            return gxTv_SdtSDTInitDBPDE_Dorraviaurl ;
         }
         set {
            gxTv_SdtSDTInitDBPDE_Dorraviaurl = value;
            SetDirty("Dorraviaurl");
         }
      }

      [SoapElement(ElementName="PdeChvAcesso" )]
      [XmlElement(ElementName="PdeChvAcesso"  )]
      public string gxTpr_Pdechvacesso
      {
         get {
            return gxTv_SdtSDTInitDBPDE_Pdechvacesso ;
         }
         set {
            gxTv_SdtSDTInitDBPDE_Pdechvacesso = value;
            SetDirty("Pdechvacesso");
         }
      }

      [SoapElement(ElementName="SincronizacionPDERespuesta" )]
      [XmlElement(ElementName="SincronizacionPDERespuesta"  )]
      public SdtSDTSincronizacionPDERetorno gxTpr_Sincronizacionpderespuesta
      {
         // On first read, creates the nested object with this instance's context without marking
         // it dirty; later reads return that same instance.
         get {
            if ( gxTv_SdtSDTInitDBPDE_Sincronizacionpderespuesta == null )
            {
               gxTv_SdtSDTInitDBPDE_Sincronizacionpderespuesta = new SdtSDTSincronizacionPDERetorno(context);
            }
            return gxTv_SdtSDTInitDBPDE_Sincronizacionpderespuesta ;
         }
         // Accepts null, after which the next read builds a fresh object.
         set {
            gxTv_SdtSDTInitDBPDE_Sincronizacionpderespuesta = value;
            SetDirty("Sincronizacionpderespuesta");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTInitDBPDE_Dorraviaurl = "";
         gxTv_SdtSDTInitDBPDE_Pdechvacesso = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTInitDBPDE_Dorraviaurl ;
      protected string gxTv_SdtSDTInitDBPDE_Pdechvacesso ;
      protected SdtSDTSincronizacionPDERetorno gxTv_SdtSDTInitDBPDE_Sincronizacionpderespuesta=null ;
      #endregion
   }
}
