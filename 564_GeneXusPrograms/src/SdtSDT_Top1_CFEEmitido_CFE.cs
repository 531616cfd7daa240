/*
 * Carries a single date for XML, SOAP and JSON exchange. The value lives in a DateTime field, and
 * its paired string property for XML treats DateTime.MinValue as no date. Only the DateTime setter
 * reports changes to SetDirty.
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
   public class SdtSDT_Top1_CFEEmitido_CFE : GxUserType
   {
      /// <summary>
      /// Leaves the date at its default, DateTime.MinValue, which the string property reports as
      /// null.
      /// </summary>
      public SdtSDT_Top1_CFEEmitido_CFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_Top1_CFEEmitido_CFE( IGxContext context )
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
         // The date is converted with DateTimeUtil.TToC2 before it is added, even when it is still
         // DateTime.MinValue.
         AddObjectProperty("CFEDatInclusao", DateTimeUtil.TToC2( gxTpr_Cfedatinclusao), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEDatInclusao" )]
      [XmlElement(ElementName="CFEDatInclusao" , IsNullable=true )]
      public string gxTpr_Cfedatinclusao_Nullable
      {
         get {
            // An unset date returns null and is written as a nil element because the attribute
            // sets IsNullable; any other value is formatted by GxDatetimeString.
            if ( gxTv_SdtSDT_Top1_CFEEmitido_CFE_Cfedatinclusao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_Top1_CFEEmitido_CFE_Cfedatinclusao).value ;
         }
         set {
            // Parses the incoming text with DateTimeUtil.CToT2 and stores the result without
            // calling SetDirty.
            gxTv_SdtSDT_Top1_CFEEmitido_CFE_Cfedatinclusao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatinclusao
      {
         get {
            return gxTv_SdtSDT_Top1_CFEEmitido_CFE_Cfedatinclusao ;
         }
         set {
            gxTv_SdtSDT_Top1_CFEEmitido_CFE_Cfedatinclusao = value;
            SetDirty("Cfedatinclusao");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_Top1_CFEEmitido_CFE_Cfedatinclusao = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDT_Top1_CFEEmitido_CFE_Cfedatinclusao ;
      #endregion
   }
}
