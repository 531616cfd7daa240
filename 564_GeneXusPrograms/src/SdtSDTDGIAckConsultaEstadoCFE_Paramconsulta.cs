/*
 * Holds the Fechahora timestamp and the Token string that sit under Paramconsulta. Fechahora has
 * two views. A DateTime property serves code and is hidden from XML and SOAP. A string property is
 * what XML serialization reads and writes. In that string form, DateTime.MinValue means that no
 * date is present.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDGIAckConsultaEstadoCFE.Paramconsulta")]
   [XmlType(TypeName="SDTDGIAckConsultaEstadoCFE.Paramconsulta" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta : GxUserType
   {
      public SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Token = "";
      }

      public SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta( IGxContext context )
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
         // Fechahora is passed through DateTimeUtil.TToC2 instead of being sent as a DateTime.
         // Unlike the XML form, it is written even when it equals DateTime.MinValue.
         AddObjectProperty("Fechahora", DateTimeUtil.TToC2( gxTpr_Fechahora), false);
         AddObjectProperty("Token", gxTpr_Token, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Fechahora" )]
      [XmlElement(ElementName="Fechahora" , IsNullable=true )]
      public string gxTpr_Fechahora_Nullable
      {
         // Returning null for DateTime.MinValue makes IsNullable=true write the element as
         // xsi:nil. For example, right after initialize the field is MinValue, so XML gets a nil
         // element. A date that was set goes out as GxDatetimeString text.
         get {
            if ( gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Fechahora == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Fechahora).value ;
         }
         // Deserialized text is converted through DateTimeUtil.CToT2 and stored directly. Unlike
         // the DateTime setter, this setter never calls SetDirty.
         set {
            gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Fechahora = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechahora
      {
         get {
            return gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Fechahora ;
         }
         set {
            gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Fechahora = value;
            SetDirty("Fechahora");
         }
      }

      [SoapElement(ElementName="Token" )]
      [XmlElement(ElementName="Token"  )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Token ;
         }
         set {
            gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Token = value;
            SetDirty("Token");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // DateTime.MinValue equals default(DateTime), so the parameterless constructor, which
         // leaves this field alone, ends up with the same empty date.
         gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Fechahora = DateTime.MinValue;
         gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Token = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Fechahora ;
      protected string gxTv_SdtSDTDGIAckConsultaEstadoCFE_Paramconsulta_Token ;
      #endregion
   }
}
