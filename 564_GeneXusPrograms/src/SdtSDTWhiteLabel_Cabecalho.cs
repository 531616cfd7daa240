/*
 * Holds the header section of the white-label settings: two string values for line and text colour
 * and three image URL strings. Each value sits in a protected field behind a gxTpr_ property whose
 * setter calls SetDirty. All five start as empty strings, whether the object is built by the
 * serializer or through the context constructor. ToJSON emits all five under the same names that
 * the XML attributes use.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWhiteLabel.Cabecalho")]
   [XmlType(TypeName="SDTWhiteLabel.Cabecalho" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWhiteLabel_Cabecalho : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor; it clears all five strings so that none is null, but
      /// it does not assign context.
      /// </summary>
      public SdtSDTWhiteLabel_Cabecalho( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcorlinha = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcortexto = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbiconurl = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimgcabecalhourl = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimglogourl = "";
      }

      public SdtSDTWhiteLabel_Cabecalho( IGxContext context )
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
      /// includeState is ignored, so all five keys are always present; a fresh header writes five
      /// empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("WLbCabCorLinha", gxTpr_Wlbcabcorlinha, false);
         AddObjectProperty("WLbCabCorTexto", gxTpr_Wlbcabcortexto, false);
         // The last three keys start with "Wlb" in lower case, unlike "WLbCab…" above, and they
         // match their XmlElement names exactly, so clients must use this exact casing.
         AddObjectProperty("Wlbiconurl", gxTpr_Wlbiconurl, false);
         AddObjectProperty("Wlbimgcabecalhourl", gxTpr_Wlbimgcabecalhourl, false);
         AddObjectProperty("Wlbimglogourl", gxTpr_Wlbimglogourl, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="WLbCabCorLinha" )]
      [XmlElement(ElementName="WLbCabCorLinha"  )]
      public string gxTpr_Wlbcabcorlinha
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcorlinha ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcorlinha = value;
            SetDirty("Wlbcabcorlinha");
         }
      }

      [SoapElement(ElementName="WLbCabCorTexto" )]
      [XmlElement(ElementName="WLbCabCorTexto"  )]
      public string gxTpr_Wlbcabcortexto
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcortexto ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcortexto = value;
            SetDirty("Wlbcabcortexto");
         }
      }

      /// <summary>
      /// The XML element name here is "Wlbiconurl", matching the JSON key; the SetDirty name below
      /// is the same string.
      /// </summary>
      [SoapElement(ElementName="Wlbiconurl" )]
      [XmlElement(ElementName="Wlbiconurl"  )]
      public string gxTpr_Wlbiconurl
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbiconurl ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbiconurl = value;
            SetDirty("Wlbiconurl");
         }
      }

      [SoapElement(ElementName="Wlbimgcabecalhourl" )]
      [XmlElement(ElementName="Wlbimgcabecalhourl"  )]
      public string gxTpr_Wlbimgcabecalhourl
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimgcabecalhourl ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimgcabecalhourl = value;
            SetDirty("Wlbimgcabecalhourl");
         }
      }

      [SoapElement(ElementName="Wlbimglogourl" )]
      [XmlElement(ElementName="Wlbimglogourl"  )]
      public string gxTpr_Wlbimglogourl
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimglogourl ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimglogourl = value;
            SetDirty("Wlbimglogourl");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// It sets the same five empty strings as the parameterless constructor, so both ways of
      /// building the object give the same starting state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcorlinha = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcortexto = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbiconurl = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimgcabecalhourl = "";
         gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimglogourl = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcorlinha ;
      protected string gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbcabcortexto ;
      protected string gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbiconurl ;
      protected string gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimgcabecalhourl ;
      protected string gxTv_SdtSDTWhiteLabel_Cabecalho_Wlbimglogourl ;
      #endregion
   }
}
