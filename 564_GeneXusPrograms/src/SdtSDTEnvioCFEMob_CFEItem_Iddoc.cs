/*
 * Carries five values for one record, a date-time, three shorts and a string, and maps them to
 * XML, SOAP and JSON under fixed element names. The date is stored once as a DateTime but exposed
 * twice. Code uses gxTpr_Cfefchemis, while XmlSerializer uses the string-typed
 * gxTpr_Cfefchemis_Nullable, because the DateTime property is marked XmlIgnore. ToJSON turns the
 * date into text through DateTimeUtil.TToC2 and adds the other values through their getters
 * unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.CFEItem.Iddoc")]
   [XmlType(TypeName="SDTEnvioCFEMob.CFEItem.Iddoc" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_CFEItem_Iddoc : GxUserType
   {
      /// <summary>
      /// The date field is not set here. A new DateTime field already equals DateTime.MinValue, so
      /// both constructors start from the same no-date value.
      /// </summary>
      public SdtSDTEnvioCFEMob_CFEItem_Iddoc( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfesecretoprofesional = "";
      }

      public SdtSDTEnvioCFEMob_CFEItem_Iddoc( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table lazily. No entries are ever added in this class, so the
      /// lookup returns null for any key.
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

      public override void ToJSON( bool includeState)
      {
         // Only the date is converted before being added. A MinValue date still goes through TToC2
         // here, while the XML form treats it as null.
         AddObjectProperty("CFEFchEmis", DateTimeUtil.TToC2( gxTpr_Cfefchemis), false);
         AddObjectProperty("CFEFmaPago", gxTpr_Cfefmapago, false);
         AddObjectProperty("CFESecretoProfesional", gxTpr_Cfesecretoprofesional, false);
         AddObjectProperty("CFETipoCFE", gxTpr_Cfetipocfe, false);
         AddObjectProperty("CFETipoTraslado", gxTpr_Cfetipotraslado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// DateTime.MinValue counts as no date: the getter returns null, and because IsNullable is
      /// true, XmlSerializer then writes the element as xsi:nil instead of dropping it. Any other
      /// value is formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="CFEFchEmis" )]
      [XmlElement(ElementName="CFEFchEmis" , IsNullable=true )]
      public string gxTpr_Cfefchemis_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefchemis == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefchemis).value ;
         }
         set {
            // Parses through DateTimeUtil.CToT2. Unlike the setter of gxTpr_Cfefchemis, it does
            // not call SetDirty, so a date filled in during XML reading is not passed to SetDirty.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefchemis = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfefchemis
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefchemis ;
         }
         set {
            // Storing DateTime.MinValue here makes gxTpr_Cfefchemis_Nullable return null, so the
            // XML element comes out as nil.
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefchemis = value;
            SetDirty("Cfefchemis");
         }
      }

      [SoapElement(ElementName="CFEFmaPago" )]
      [XmlElement(ElementName="CFEFmaPago"  )]
      public short gxTpr_Cfefmapago
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefmapago ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefmapago = value;
            SetDirty("Cfefmapago");
         }
      }

      [SoapElement(ElementName="CFESecretoProfesional" )]
      [XmlElement(ElementName="CFESecretoProfesional"  )]
      public string gxTpr_Cfesecretoprofesional
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfesecretoprofesional ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfesecretoprofesional = value;
            SetDirty("Cfesecretoprofesional");
         }
      }

      [SoapElement(ElementName="CFETipoCFE" )]
      [XmlElement(ElementName="CFETipoCFE"  )]
      public short gxTpr_Cfetipocfe
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfetipocfe ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfetipocfe = value;
            SetDirty("Cfetipocfe");
         }
      }

      [SoapElement(ElementName="CFETipoTraslado" )]
      [XmlElement(ElementName="CFETipoTraslado"  )]
      public short gxTpr_Cfetipotraslado
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfetipotraslado ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfetipotraslado = value;
            SetDirty("Cfetipotraslado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Puts the date back to DateTime.MinValue, the marker read by the nullable getter, and
         // the string back to empty. The three shorts are left as they are, which is zero on a new
         // object.
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefchemis = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfesecretoprofesional = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefchemis ;
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfefmapago ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfesecretoprofesional ;
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfetipocfe ;
      protected short gxTv_SdtSDTEnvioCFEMob_CFEItem_Iddoc_Cfetipotraslado ;
      #endregion
   }
}
