/*
 * Represents one Refer entry under SdtSDTDIG030Entrada_Dados: a date, two strings, an int and two
 * shorts. The date is stored as a DateTime, and DateTime.MinValue marks it as empty. XML and SOAP
 * see the date only through the string proxy gxTpr_Cferefdata_Nullable, while program code uses
 * gxTpr_Cferefdata. ToJSON writes all six fields every time and turns the date into text with
 * DateTimeUtil.DToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG030Entrada.Dados.ReferItem")]
   [XmlType(TypeName="SDTDIG030Entrada.Dados.ReferItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG030Entrada_Dados_ReferItem : GxUserType
   {
      /// <summary>
      /// Sets the strings but not the date; the DateTime field keeps its default, which equals
      /// DateTime.MinValue, so the empty-date marker holds on this path too.
      /// </summary>
      public SdtSDTDIG030Entrada_Dados_ReferItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefmotivo = "";
         gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefserie = "";
      }

      public SdtSDTDIG030Entrada_Dados_ReferItem( IGxContext context )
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
         // The date goes through DateTimeUtil.DToC2 so the JSON carries text, not a DateTime
         // object; the other five values are passed as they are.
         AddObjectProperty("CFERefData", DateTimeUtil.DToC2( gxTpr_Cferefdata), false);
         AddObjectProperty("CFERefIndGlobal", gxTpr_Cferefindglobal, false);
         AddObjectProperty("CFERefMotivo", gxTpr_Cferefmotivo, false);
         AddObjectProperty("CFERefNro", gxTpr_Cferefnro, false);
         AddObjectProperty("CFERefSerie", gxTpr_Cferefserie, false);
         AddObjectProperty("CFERefTipDoc", gxTpr_Cfereftipdoc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Exists only for XML and SOAP: IsNullable=true lets a null be written as an explicit nil
      /// element, while the real DateTime property is hidden with XmlIgnore.
      /// </summary>
      [SoapElement(ElementName="CFERefData" )]
      [XmlElement(ElementName="CFERefData" , IsNullable=true )]
      public string gxTpr_Cferefdata_Nullable
      {
         get {
            // DateTime.MinValue is the empty marker, so an item whose date was never set
            // serializes as null instead of as a formatted minimum date.
            if ( gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefdata == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefdata).value ;
         }
         set {
            // Deserialization goes through here, parsing the incoming text with DateTimeUtil.CToD2
            // and writing the field directly.
            gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefdata = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Hidden from XmlSerializer so the date is not emitted twice; program code reads and sets
      /// the date here, and the setter marks Cferefdata dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cferefdata
      {
         get {
            return gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefdata ;
         }
         set {
            gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefdata = value;
            SetDirty("Cferefdata");
         }
      }

      [SoapElement(ElementName="CFERefIndGlobal" )]
      [XmlElement(ElementName="CFERefIndGlobal"  )]
      public short gxTpr_Cferefindglobal
      {
         get {
            return gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefindglobal ;
         }
         set {
            gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefindglobal = value;
            SetDirty("Cferefindglobal");
         }
      }

      [SoapElement(ElementName="CFERefMotivo" )]
      [XmlElement(ElementName="CFERefMotivo"  )]
      public string gxTpr_Cferefmotivo
      {
         get {
            return gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefmotivo ;
         }
         set {
            gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefmotivo = value;
            SetDirty("Cferefmotivo");
         }
      }

      [SoapElement(ElementName="CFERefNro" )]
      [XmlElement(ElementName="CFERefNro"  )]
      public int gxTpr_Cferefnro
      {
         get {
            return gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefnro ;
         }
         set {
            gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefnro = value;
            SetDirty("Cferefnro");
         }
      }

      [SoapElement(ElementName="CFERefSerie" )]
      [XmlElement(ElementName="CFERefSerie"  )]
      public string gxTpr_Cferefserie
      {
         get {
            return gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefserie ;
         }
         set {
            gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefserie = value;
            SetDirty("Cferefserie");
         }
      }

      [SoapElement(ElementName="CFERefTipDoc" )]
      [XmlElement(ElementName="CFERefTipDoc"  )]
      public short gxTpr_Cfereftipdoc
      {
         get {
            return gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cfereftipdoc ;
         }
         set {
            gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cfereftipdoc = value;
            SetDirty("Cfereftipdoc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Sets the date explicitly to the empty marker, which the nullable proxy turns into null.
         gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefdata = DateTime.MinValue;
         gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefmotivo = "";
         gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lazily created table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefdata ;
      protected short gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefindglobal ;
      protected string gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefmotivo ;
      protected int gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefnro ;
      protected string gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cferefserie ;
      protected short gxTv_SdtSDTDIG030Entrada_Dados_ReferItem_Cfereftipdoc ;
      #endregion
   }
}
