/*
 * Holds one CFE record from SDTMontosCFE: an int number, a string series, two short codes, three
 * decimal amounts and a long EmpCodigo. Every value is exposed to XML, SOAP and JSON under the
 * same name. Setters store the value and report a field name to SetDirty. ToJSON walks the getters
 * in alphabetical order of key. Only the series string needs setting up, because all the numeric
 * fields already start at 0 by language default. The context constructor stores the context and
 * calls initialize. The parameterless one serves XmlSerializer and leaves context unset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMontosCFE_CFE : GxUserType
   {
      /// <summary>
      /// Empties CFESerie so that its getter never returns null, even on an object filled by
      /// deserialization that has no CFESerie element.
      /// </summary>
      public SdtSDTMontosCFE_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMontosCFE_CFE_Cfeserie = "";
      }

      public SdtSDTMontosCFE_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on first use; since no entries are ever added here, any key maps
      /// to null.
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

      /// <summary>
      /// Writes eight keys in alphabetical order; on a fresh object the result is CFESerie as ""
      /// and 0 for every number, including the three decimal amounts.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntCreditoFiscal", gxTpr_Cfetotmntcreditofiscal, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETotMntTotRetido", gxTpr_Cfetotmnttotretido, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// An int, so the number is limited to about 2.1 billion, unlike EmpCodigo, which is a long.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// Decimal keeps base-10 values exact, so an amount such as 10.10 survives storage and
      /// serialization without binary rounding; the two totals below follow the same rule.
      /// </summary>
      [SoapElement(ElementName="CFETotMntCreditoFiscal" )]
      [XmlElement(ElementName="CFETotMntCreditoFiscal"  )]
      public decimal gxTpr_Cfetotmntcreditofiscal
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Cfetotmntcreditofiscal ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Cfetotmntcreditofiscal = value;
            SetDirty("Cfetotmntcreditofiscal");
         }
      }

      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETotMntTotRetido" )]
      [XmlElement(ElementName="CFETotMntTotRetido"  )]
      public decimal gxTpr_Cfetotmnttotretido
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Cfetotmnttotretido ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Cfetotmnttotretido = value;
            SetDirty("Cfetotmnttotretido");
         }
      }

      /// <summary>
      /// The setter reports Empcodigo to SetDirty, lower-casing everything after the first letter,
      /// as every setter in this type does, while the XML and JSON name stays EmpCodigo.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTMontosCFE_CFE_Empcodigo ;
         }
         set {
            gxTv_SdtSDTMontosCFE_CFE_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Touches only CFESerie; the numeric fields need no reset, because new objects already hold
      /// 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMontosCFE_CFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private; it is created at most once and is shared by all CFE objects.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTMontosCFE_CFE_Cfenumero ;
      protected string gxTv_SdtSDTMontosCFE_CFE_Cfeserie ;
      protected short gxTv_SdtSDTMontosCFE_CFE_Cfestatus ;
      protected short gxTv_SdtSDTMontosCFE_CFE_Cfetipo ;
      protected decimal gxTv_SdtSDTMontosCFE_CFE_Cfetotmntcreditofiscal ;
      protected decimal gxTv_SdtSDTMontosCFE_CFE_Cfetotmntpagar ;
      protected decimal gxTv_SdtSDTMontosCFE_CFE_Cfetotmnttotretido ;
      protected long gxTv_SdtSDTMontosCFE_CFE_Empcodigo ;
      #endregion
   }
}
