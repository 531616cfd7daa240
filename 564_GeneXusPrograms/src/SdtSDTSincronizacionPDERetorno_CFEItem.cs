/*
 * Holds one entry of an int number, a text series, two short codes and a long code, readable by
 * XML, SOAP and JSON serialization. Each setter stores its value and passes the property name to
 * SetDirty. ToJSON writes every value in a fixed order. When the context constructor runs,
 * initialize sets the series to an empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.CFEItem")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_CFEItem : GxUserType
   {
      public SdtSDTSincronizacionPDERetorno_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context and then initializes. Only the series string needs a starting value,
      /// because the numeric fields already default to 0.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // A shared static table created on first use. No entries are added here, so the cast
         // result is null for any key.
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
         // The tipo value is written under the key CFETipo with a capital T, which differs from
         // its XML element name below.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      /// <summary>
      /// XML and SOAP carry this value as CFEtipo, while JSON output uses CFETipo. Changing either
      /// spelling changes what readers of that format see.
      /// </summary>
      [SoapElement(ElementName="CFEtipo" )]
      [XmlElement(ElementName="CFEtipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfetipo = value;
            // The dirty key is Cfetipo, which matches neither of the two serialized spellings
            // exactly.
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the series. The number, status, tipo and EmpCodigo keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfeserie ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfestatus ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Cfetipo ;
      /// <summary>
      /// This code is a long, unlike the int number and the two short codes, so it accepts the
      /// widest range of the five values.
      /// </summary>
      protected long gxTv_SdtSDTSincronizacionPDERetorno_CFEItem_Empcodigo ;
      #endregion
   }
}
