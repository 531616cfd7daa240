/*
 * Represents one RetPerc entry of SdtSDTDIG022Entrada_Dados: a RetPercCodigo string and a
 * RetPercVal decimal. Both constructors start the code as an empty string and the value at 0, and
 * each setter passes its lowercase name to SetDirty. ToJSON always writes both keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG022Entrada.Dados.RetPercItem")]
   [XmlType(TypeName="SDTDIG022Entrada.Dados.RetPercItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG022Entrada_Dados_RetPercItem : GxUserType
   {
      public SdtSDTDIG022Entrada_Dados_RetPercItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retperccodigo = "";
      }

      public SdtSDTDIG022Entrada_Dados_RetPercItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper is private and never filled, so this returns null for every key.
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
      /// Uses the getters, so an item left at its defaults serializes as RetPercCodigo "" and
      /// RetPercVal 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RetPercCodigo", gxTpr_Retperccodigo, false);
         AddObjectProperty("RetPercVal", gxTpr_Retpercval, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPercCodigo" )]
      [XmlElement(ElementName="RetPercCodigo"  )]
      public string gxTpr_Retperccodigo
      {
         get {
            return gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retperccodigo ;
         }
         // Accepts null or a string of any length; codes are not checked for uniqueness across the
         // RetPerc list, so duplicates are kept.
         set {
            gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retperccodigo = value;
            SetDirty("Retperccodigo");
         }
      }

      [SoapElement(ElementName="RetPercVal" )]
      [XmlElement(ElementName="RetPercVal"  )]
      public decimal gxTpr_Retpercval
      {
         get {
            return gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retpercval ;
         }
         // Stored exactly as a decimal without range or sign checks; 12.345 stays 12.345.
         set {
            gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retpercval = value;
            SetDirty("Retpercval");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// The numeric field keeps its zero default, so only the code needs resetting.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retperccodigo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retperccodigo ;
      protected decimal gxTv_SdtSDTDIG022Entrada_Dados_RetPercItem_Retpercval ;
      #endregion
   }
}
