/*
 * Holds one ItensDigitacion row: a long, five strings, two decimals and a bool. Each setter stores
 * its value in the protected field and calls SetDirty with the property key. ToJSON reads all nine
 * values through the getters, ordered alphabetically by JSON key. Both constructors set the five
 * strings to empty text and leave the value fields at zero or false, so no property returns null
 * on a new instance.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTItensDigitacion.ItensDigitacion")]
   [XmlType(TypeName="SDTItensDigitacion.ItensDigitacion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTItensDigitacion_ItensDigitacion : GxUserType
   {
      /// <summary>
      /// Gives the five strings empty text, so elements missing from the input XML read back as
      /// empty rather than null.
      /// </summary>
      public SdtSDTItensDigitacion_ItensDigitacion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeageresponsavel = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditedescricao = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditencm = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditenome = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeunimedida = "";
      }

      /// <summary>
      /// Stores the context and calls initialize, which sets the same five empty strings.
      /// </summary>
      public SdtSDTItensDigitacion_ItensDigitacion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads a static shared table that nothing here fills, so any non-null key returns null and
      /// a null key throws ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards with includeState true; the overload does not read that flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // JSON keys use the mixed-case names written here, such as CadIteNCM, while SetDirty
         // receives keys such as Caditencm. All nine values are always written, defaults included.
         AddObjectProperty("CadIteAgeResponsavel", gxTpr_Caditeageresponsavel, false);
         AddObjectProperty("CadIteCodigo", gxTpr_Caditecodigo, false);
         AddObjectProperty("CadIteDescricao", gxTpr_Caditedescricao, false);
         AddObjectProperty("CadIteIndFaturacao", gxTpr_Caditeindfaturacao, false);
         AddObjectProperty("CadIteNCM", gxTpr_Caditencm, false);
         AddObjectProperty("CadIteNome", gxTpr_Caditenome, false);
         AddObjectProperty("CadIteReciboElectronico", gxTpr_Caditereciboelectronico, false);
         AddObjectProperty("CadIteUniMedida", gxTpr_Caditeunimedida, false);
         AddObjectProperty("CadIteValUnitario", gxTpr_Caditevalunitario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteAgeResponsavel" )]
      [XmlElement(ElementName="CadIteAgeResponsavel"  )]
      public string gxTpr_Caditeageresponsavel
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeageresponsavel ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeageresponsavel = value;
            SetDirty("Caditeageresponsavel");
         }
      }

      /// <summary>
      /// Stored as given; the default zero cannot be told apart from an explicit zero.
      /// </summary>
      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public long gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditecodigo ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditecodigo = value;
            SetDirty("Caditecodigo");
         }
      }

      [SoapElement(ElementName="CadIteDescricao" )]
      [XmlElement(ElementName="CadIteDescricao"  )]
      public string gxTpr_Caditedescricao
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditedescricao ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditedescricao = value;
            SetDirty("Caditedescricao");
         }
      }

      /// <summary>
      /// Decimal stored without a range check.
      /// </summary>
      [SoapElement(ElementName="CadIteIndFaturacao" )]
      [XmlElement(ElementName="CadIteIndFaturacao"  )]
      public decimal gxTpr_Caditeindfaturacao
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeindfaturacao ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeindfaturacao = value;
            SetDirty("Caditeindfaturacao");
         }
      }

      [SoapElement(ElementName="CadIteNCM" )]
      [XmlElement(ElementName="CadIteNCM"  )]
      public string gxTpr_Caditencm
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditencm ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditencm = value;
            SetDirty("Caditencm");
         }
      }

      [SoapElement(ElementName="CadIteNome" )]
      [XmlElement(ElementName="CadIteNome"  )]
      public string gxTpr_Caditenome
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditenome ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditenome = value;
            SetDirty("Caditenome");
         }
      }

      /// <summary>
      /// Defaults to false, so an unset flag and an explicit false look the same in JSON and XML.
      /// </summary>
      [SoapElement(ElementName="CadIteReciboElectronico" )]
      [XmlElement(ElementName="CadIteReciboElectronico"  )]
      public bool gxTpr_Caditereciboelectronico
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditereciboelectronico ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditereciboelectronico = value;
            SetDirty("Caditereciboelectronico");
         }
      }

      [SoapElement(ElementName="CadIteUniMedida" )]
      [XmlElement(ElementName="CadIteUniMedida"  )]
      public string gxTpr_Caditeunimedida
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeunimedida ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeunimedida = value;
            SetDirty("Caditeunimedida");
         }
      }

      /// <summary>
      /// The setter keeps the decimal exactly as passed, with no rounding.
      /// </summary>
      [SoapElement(ElementName="CadIteValUnitario" )]
      [XmlElement(ElementName="CadIteValUnitario"  )]
      public decimal gxTpr_Caditevalunitario
      {
         get {
            return gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditevalunitario ;
         }
         set {
            gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditevalunitario = value;
            SetDirty("Caditevalunitario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings; the long, the decimals and the bool keep their values if this is
      /// called again.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeageresponsavel = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditedescricao = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditencm = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditenome = "";
         gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeageresponsavel ;
      protected long gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditecodigo ;
      protected string gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditedescricao ;
      protected decimal gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeindfaturacao ;
      protected string gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditencm ;
      protected string gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditenome ;
      protected bool gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditereciboelectronico ;
      protected string gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditeunimedida ;
      protected decimal gxTv_SdtSDTItensDigitacion_ItensDigitacion_Caditevalunitario ;
      #endregion
   }
}
