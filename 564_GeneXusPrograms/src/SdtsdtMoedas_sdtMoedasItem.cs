/*
 * Holds a code string, MdaCodigo, and a DateTime, MdaBCUFecha. The date has two forms.
 * gxTpr_Mdabcufecha is the typed value that code uses, and XML and SOAP ignore it.
 * gxTpr_Mdabcufecha_Nullable carries the same date to and from XML as a nullable string.
 * DateTime.MinValue marks "no date" throughout, and ToJSON converts the typed value with
 * DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="sdtMoedasItem")]
   [XmlType(TypeName="sdtMoedasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtsdtMoedas_sdtMoedasItem : GxUserType
   {
      /// <summary>
      /// MdaBCUFecha is not set here, but a new DateTime field already equals DateTime.MinValue, so
      /// items made by a serializer start with no date, just as initialize leaves them.
      /// </summary>
      public SdtsdtMoedas_sdtMoedasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtsdtMoedas_sdtMoedasItem_Mdacodigo = "";
      }

      public SdtsdtMoedas_sdtMoedasItem( IGxContext context )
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
         // The JSON text comes from DateTimeUtil.TToC2 applied to the typed value, not from the
         // nullable string used for XML.
         AddObjectProperty("MdaBCUFecha", DateTimeUtil.TToC2( gxTpr_Mdabcufecha), false);
         AddObjectProperty("MdaCodigo", gxTpr_Mdacodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MdaBCUFecha" )]
      [XmlElement(ElementName="MdaBCUFecha" , IsNullable=true )]
      public string gxTpr_Mdabcufecha_Nullable
      {
         get {
            if ( gxTv_SdtsdtMoedas_sdtMoedasItem_Mdabcufecha == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtsdtMoedas_sdtMoedasItem_Mdabcufecha).value ;
         }
         set {
            gxTv_SdtsdtMoedas_sdtMoedasItem_Mdabcufecha = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Mdabcufecha
      {
         get {
            return gxTv_SdtsdtMoedas_sdtMoedasItem_Mdabcufecha ;
         }
         set {
            gxTv_SdtsdtMoedas_sdtMoedasItem_Mdabcufecha = value;
            SetDirty("Mdabcufecha");
         }
      }

      [SoapElement(ElementName="MdaCodigo" )]
      [XmlElement(ElementName="MdaCodigo"  )]
      public string gxTpr_Mdacodigo
      {
         get {
            return gxTv_SdtsdtMoedas_sdtMoedasItem_Mdacodigo ;
         }
         set {
            gxTv_SdtsdtMoedas_sdtMoedasItem_Mdacodigo = value;
            SetDirty("Mdacodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Setting MinValue here makes the nullable XML property report null until a real date is
         // assigned.
         gxTv_SdtsdtMoedas_sdtMoedasItem_Mdabcufecha = DateTime.MinValue;
         gxTv_SdtsdtMoedas_sdtMoedasItem_Mdacodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtsdtMoedas_sdtMoedasItem_Mdabcufecha ;
      protected string gxTv_SdtsdtMoedas_sdtMoedasItem_Mdacodigo ;
      #endregion
   }
}
