/*
 * Holds one entry of the Refer list of SDTCFE001Mob: a date, two decimals, an int, two shorts and
 * two strings. Each sits behind a gxTpr_ property whose setter calls SetDirty. The date has two
 * views over one field. The DateTime property is used by code and ToJSON, where DateTimeUtil.TToC2
 * turns it into text. The string _Nullable property is used by XML, which writes null when the
 * date is DateTime.MinValue.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted element name "SDTCFE001Mob.ReferItem" matches the type name the parent passes when
   /// it creates its Refer collection.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE001Mob.ReferItem")]
   [XmlType(TypeName="SDTCFE001Mob.ReferItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001Mob_ReferItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets the two strings to ""; the date keeps the DateTime
      /// default, which is DateTime.MinValue.
      /// </summary>
      public SdtSDTCFE001Mob_ReferItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001Mob_ReferItem_Cferefserie = "";
         gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftpomoneda = "";
      }

      /// <summary>
      /// Stores the context, then resets the date and both strings through initialize.
      /// </summary>
      public SdtSDTCFE001Mob_ReferItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static table; a key not in it returns null.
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
      /// Writes all eight members in fixed order. The date is converted by DateTimeUtil.TToC2, and
      /// the other members are added unchanged.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFERefData", DateTimeUtil.TToC2( gxTpr_Cferefdata), false);
         AddObjectProperty("CFERefMonto", gxTpr_Cferefmonto, false);
         AddObjectProperty("CFERefNro", gxTpr_Cferefnro, false);
         AddObjectProperty("CFERefSeq", gxTpr_Cferefseq, false);
         AddObjectProperty("CFERefSerie", gxTpr_Cferefserie, false);
         AddObjectProperty("CFERefTipCambio", gxTpr_Cfereftipcambio, false);
         AddObjectProperty("CFERefTipDoc", gxTpr_Cfereftipdoc, false);
         AddObjectProperty("CFERefTpoMoneda", gxTpr_Cfereftpomoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XML and SOAP view of the date; it reads and writes the same field as gxTpr_Cferefdata.
      /// </summary>
      [SoapElement(ElementName="CFERefData" )]
      [XmlElement(ElementName="CFERefData" , IsNullable=true )]
      public string gxTpr_Cferefdata_Nullable
      {
         get {
            // MinValue means no date, so the element becomes null (xsi:nil under IsNullable=true).
            if ( gxTv_SdtSDTCFE001Mob_ReferItem_Cferefdata == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTCFE001Mob_ReferItem_Cferefdata).value ;
         }
         set {
            // Parses with DateTimeUtil.CToT2 and stores the result directly; no SetDirty call is
            // made here, unlike the DateTime setter.
            gxTv_SdtSDTCFE001Mob_ReferItem_Cferefdata = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Excluded from XML and SOAP so the date appears only once, through the _Nullable string
      /// property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cferefdata
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cferefdata ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cferefdata = value;
            SetDirty("Cferefdata");
         }
      }

      [SoapElement(ElementName="CFERefMonto" )]
      [XmlElement(ElementName="CFERefMonto"  )]
      public decimal gxTpr_Cferefmonto
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cferefmonto ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cferefmonto = value;
            SetDirty("Cferefmonto");
         }
      }

      /// <summary>
      /// Int, unlike the short sequence and type fields of this entry.
      /// </summary>
      [SoapElement(ElementName="CFERefNro" )]
      [XmlElement(ElementName="CFERefNro"  )]
      public int gxTpr_Cferefnro
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cferefnro ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cferefnro = value;
            SetDirty("Cferefnro");
         }
      }

      [SoapElement(ElementName="CFERefSeq" )]
      [XmlElement(ElementName="CFERefSeq"  )]
      public short gxTpr_Cferefseq
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cferefseq ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cferefseq = value;
            SetDirty("Cferefseq");
         }
      }

      [SoapElement(ElementName="CFERefSerie" )]
      [XmlElement(ElementName="CFERefSerie"  )]
      public string gxTpr_Cferefserie
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cferefserie ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cferefserie = value;
            SetDirty("Cferefserie");
         }
      }

      [SoapElement(ElementName="CFERefTipCambio" )]
      [XmlElement(ElementName="CFERefTipCambio"  )]
      public decimal gxTpr_Cfereftipcambio
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftipcambio ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftipcambio = value;
            SetDirty("Cfereftipcambio");
         }
      }

      [SoapElement(ElementName="CFERefTipDoc" )]
      [XmlElement(ElementName="CFERefTipDoc"  )]
      public short gxTpr_Cfereftipdoc
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftipdoc ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftipdoc = value;
            SetDirty("Cfereftipdoc");
         }
      }

      [SoapElement(ElementName="CFERefTpoMoneda" )]
      [XmlElement(ElementName="CFERefTpoMoneda"  )]
      public string gxTpr_Cfereftpomoneda
      {
         get {
            return gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftpomoneda ;
         }
         set {
            gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftpomoneda = value;
            SetDirty("Cfereftpomoneda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the date to DateTime.MinValue and both strings to ""; the numeric fields keep their
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001Mob_ReferItem_Cferefdata = DateTime.MinValue;
         gxTv_SdtSDTCFE001Mob_ReferItem_Cferefserie = "";
         gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static table shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTCFE001Mob_ReferItem_Cferefdata ;
      protected decimal gxTv_SdtSDTCFE001Mob_ReferItem_Cferefmonto ;
      protected int gxTv_SdtSDTCFE001Mob_ReferItem_Cferefnro ;
      protected short gxTv_SdtSDTCFE001Mob_ReferItem_Cferefseq ;
      protected string gxTv_SdtSDTCFE001Mob_ReferItem_Cferefserie ;
      protected decimal gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftipcambio ;
      protected short gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftipdoc ;
      protected string gxTv_SdtSDTCFE001Mob_ReferItem_Cfereftpomoneda ;
      #endregion
   }
}
