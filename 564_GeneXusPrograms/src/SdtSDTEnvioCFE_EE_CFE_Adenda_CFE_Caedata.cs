/*
 * Holds the CAE data of a CFE and maps it to XML, SOAP and JSON. It has the numeric fields CAE_ID,
 * CAETipoCAEEspecial, CausalCAEEsp, DNro and HNro, the CAEEspecial text and the FecVenc date.
 * Every value is a plain value or a string, so ToJSON writes all seven keys on each call; a fresh
 * object gives zeros, an empty CAEEspecial and FecVenc as DateTime.MinValue. FecVenc is stored as
 * a DateTime and exposed twice: a DateTime property for code, and a string property that XML uses,
 * where MinValue becomes a nil element.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Caedata")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.Caedata" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata : GxUserType
   {
      /// <summary>
      /// Sets only CAEEspecial. The numeric fields start at 0 and FecVenc at DateTime.MinValue by
      /// language default, so the result matches initialize.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caeespecial = "";
      }

      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entries are ever added to the static map, so this returns null for every key.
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
      /// JSON keys keep the XML casing, such as CAE_ID, while SetDirty uses names such as Cae_id.
      /// FecVenc goes through DateTimeUtil.TToC2 and is written even when unset. includeState is
      /// not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAE_ID", gxTpr_Cae_id, false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("CAETipoCAEEspecial", gxTpr_Caetipocaeespecial, false);
         AddObjectProperty("CausalCAEEsp", gxTpr_Causalcaeesp, false);
         AddObjectProperty("DNro", gxTpr_Dnro, false);
         AddObjectProperty("FecVenc", DateTimeUtil.TToC2( gxTpr_Fecvenc), false);
         AddObjectProperty("HNro", gxTpr_Hnro, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The numeric widths differ: CAE_ID and CausalCAEEsp are long, CAETipoCAEEspecial is short,
      /// and DNro and HNro are int. Assigning a long to the narrower ones needs an explicit cast by
      /// the caller.
      /// </summary>
      [SoapElement(ElementName="CAE_ID" )]
      [XmlElement(ElementName="CAE_ID"  )]
      public long gxTpr_Cae_id
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Cae_id ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Cae_id = value;
            SetDirty("Cae_id");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caeespecial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      [SoapElement(ElementName="CAETipoCAEEspecial" )]
      [XmlElement(ElementName="CAETipoCAEEspecial"  )]
      public short gxTpr_Caetipocaeespecial
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caetipocaeespecial ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caetipocaeespecial = value;
            SetDirty("Caetipocaeespecial");
         }
      }

      [SoapElement(ElementName="CausalCAEEsp" )]
      [XmlElement(ElementName="CausalCAEEsp"  )]
      public long gxTpr_Causalcaeesp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Causalcaeesp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Causalcaeesp = value;
            SetDirty("Causalcaeesp");
         }
      }

      [SoapElement(ElementName="DNro" )]
      [XmlElement(ElementName="DNro"  )]
      public int gxTpr_Dnro
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Dnro ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Dnro = value;
            SetDirty("Dnro");
         }
      }

      /// <summary>
      /// When XML reads this property, MinValue returns null and, with IsNullable, is written as
      /// nil; other dates are formatted by GxDatetimeString. When XML writes it, the text is parsed
      /// through DateTimeUtil.CToT2 and stored into the field directly, without SetDirty.
      /// </summary>
      [SoapElement(ElementName="FecVenc" )]
      [XmlElement(ElementName="FecVenc" , IsNullable=true )]
      public string gxTpr_Fecvenc_Nullable
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Fecvenc == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Fecvenc).value ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Fecvenc = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Kept out of XML and SOAP so FecVenc appears only once, through the string form.
      /// Assignments here mark Fecvenc dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecvenc
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Fecvenc ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Fecvenc = value;
            SetDirty("Fecvenc");
         }
      }

      [SoapElement(ElementName="HNro" )]
      [XmlElement(ElementName="HNro"  )]
      public int gxTpr_Hnro
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Hnro ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Hnro = value;
            SetDirty("Hnro");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two fields that need non-default values. The numeric fields keep whatever
      /// they already hold, which is 0 when called from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caeespecial = "";
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Fecvenc = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Cae_id ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caeespecial ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Caetipocaeespecial ;
      protected long gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Causalcaeesp ;
      protected int gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Dnro ;
      protected DateTime gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Fecvenc ;
      protected int gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Caedata_Hnro ;
      #endregion
   }
}
