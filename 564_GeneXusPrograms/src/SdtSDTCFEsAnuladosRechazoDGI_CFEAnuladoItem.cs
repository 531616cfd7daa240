/*
 * Holds one CFEAnulado entry of the parent message: a FechaCFE timestamp, Motivo_Cod and
 * Motivo_Glosa texts, an NroCFE number, a SERIE text and a TipoCFE code. Every value is reachable
 * both for XML, through the attributed properties, and for JSON, through ToJSON, which writes all
 * six values every time. The timestamp has two faces over one field: a string property that the
 * XML serializer uses, which turns DateTime.MinValue into null, and a DateTime property that code
 * uses and that is hidden from XML. Setters made for code mark the field dirty; the XML string
 * setter for the date does not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFEsAnuladosRechazoDGI.CFEAnuladoItem")]
   [XmlType(TypeName="SDTCFEsAnuladosRechazoDGI.CFEAnuladoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem : GxUserType
   {
      /// <summary>
      /// Leaves context unset and does not call initialize, but still sets the strings to empty so
      /// they are never null after XML deserialization creates the object; FechaCFE stays at its
      /// default, which equals DateTime.MinValue.
      /// </summary>
      public SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_cod = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_glosa = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Serie = "";
      }

      public SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem( IGxContext context )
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
      /// Unlike the parent, every value here is a scalar, so all of them are always written; the
      /// date goes through DateTimeUtil.TToC2 to become text before it is added.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("FechaCFE", DateTimeUtil.TToC2( gxTpr_Fechacfe), false);
         AddObjectProperty("Motivo_Cod", gxTpr_Motivo_cod, false);
         AddObjectProperty("Motivo_Glosa", gxTpr_Motivo_glosa, false);
         AddObjectProperty("NroCFE", gxTpr_Nrocfe, false);
         AddObjectProperty("SERIE", gxTpr_Serie, false);
         AddObjectProperty("TipoCFE", gxTpr_Tipocfe, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string face of FechaCFE is what the XML serializer reads and writes; IsNullable lets
      /// an unset date be written as a nil element.
      /// </summary>
      [SoapElement(ElementName="FechaCFE" )]
      [XmlElement(ElementName="FechaCFE" , IsNullable=true )]
      public string gxTpr_Fechacfe_Nullable
      {
         get {
            // An unset date is the sentinel DateTime.MinValue, which maps to null here; any other
            // value, for example a date set by code, is formatted through GxDatetimeString.
            if ( gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Fechacfe == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Fechacfe).value ;
         }
         set {
            // Text coming from XML is parsed back with DateTimeUtil.CToT2 into the same field,
            // with no SetDirty call, unlike the DateTime setter below.
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Fechacfe = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the timestamp is serialized only once, through the string
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechacfe
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Fechacfe ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Fechacfe = value;
            SetDirty("Fechacfe");
         }
      }

      [SoapElement(ElementName="Motivo_Cod" )]
      [XmlElement(ElementName="Motivo_Cod"  )]
      public string gxTpr_Motivo_cod
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_cod ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_cod = value;
            SetDirty("Motivo_cod");
         }
      }

      [SoapElement(ElementName="Motivo_Glosa" )]
      [XmlElement(ElementName="Motivo_Glosa"  )]
      public string gxTpr_Motivo_glosa
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_glosa ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_glosa = value;
            SetDirty("Motivo_glosa");
         }
      }

      [SoapElement(ElementName="NroCFE" )]
      [XmlElement(ElementName="NroCFE"  )]
      public int gxTpr_Nrocfe
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Nrocfe ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Nrocfe = value;
            SetDirty("Nrocfe");
         }
      }

      [SoapElement(ElementName="SERIE" )]
      [XmlElement(ElementName="SERIE"  )]
      public string gxTpr_Serie
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Serie ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Serie = value;
            SetDirty("Serie");
         }
      }

      [SoapElement(ElementName="TipoCFE" )]
      [XmlElement(ElementName="TipoCFE"  )]
      public short gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Tipocfe ;
         }
         set {
            gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called by the context constructor; it puts the date back to the MinValue sentinel and the
      /// strings to empty, while NroCFE and TipoCFE keep their zero defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Fechacfe = DateTime.MinValue;
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_cod = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_glosa = "";
         gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Serie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Fechacfe ;
      protected string gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_cod ;
      protected string gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Motivo_glosa ;
      /// <summary>
      /// NroCFE is an int and TipoCFE a short, so TipoCFE values outside -32768 to 32767 cannot be
      /// stored here.
      /// </summary>
      protected int gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Nrocfe ;
      protected string gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Serie ;
      protected short gxTv_SdtSDTCFEsAnuladosRechazoDGI_CFEAnuladoItem_Tipocfe ;
      #endregion
   }
}
