/*
 * Wraps an addenda text together with one nested CFE record and maps both to XML, SOAP and JSON.
 * The text starts as an empty string. The nested record stays null until the gxTpr_Cfe getter
 * first creates it with this object's context, or until a caller assigns one. ToJSON writes the
 * text under ADENDA every time but writes CFE only when the nested record exists, so merely
 * reading gxTpr_Cfe makes the CFE key appear in later JSON output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda : GxUserType
   {
      public SdtSDTEnvioCFE_EE_CFE_Adenda( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Adenda = "";
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda( IGxContext context )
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
         AddObjectProperty("ADENDA", gxTpr_Adenda, false);
         // Tests the field, not the property, because the getter would create an empty record and
         // force it into the output. Example: a new object serializes to ADENDA alone; after one
         // read of gxTpr_Cfe it also carries an empty CFE.
         if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Cfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ADENDA" )]
      [XmlElement(ElementName="ADENDA"  )]
      public string gxTpr_Adenda
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Adenda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Adenda = value;
            SetDirty("Adenda");
         }
      }

      [SoapElement(ElementName="CFE" )]
      [XmlElement(ElementName="CFE"  )]
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Cfe == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Cfe = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Cfe ;
         }
         // Assigning null marks Cfe dirty and drops CFE from JSON until the next read of the
         // getter recreates it.
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Cfe = value;
            SetDirty("Cfe");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Adenda = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Adenda ;
      protected SdtSDTEnvioCFE_EE_CFE_Adenda_CFE gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_Cfe=null ;
      #endregion
   }
}
