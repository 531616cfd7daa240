/*
 * Holds a decimal and a string for one record and maps them to the XML, SOAP and JSON names
 * TotTpoCambio and TotTpoMoneda. Each setter stores its value and calls SetDirty, and ToJSON adds
 * both values through their getters. The two constructors both leave the string empty, one
 * directly and the other through initialize after storing the context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMob.CFEItem.Totales")]
   [XmlType(TypeName="SDTEnvioCFEMob.CFEItem.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMob_CFEItem_Totales : GxUserType
   {
      public SdtSDTEnvioCFEMob_CFEItem_Totales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpomoneda = "";
      }

      public SdtSDTEnvioCFEMob_CFEItem_Totales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any key, since the shared table is created empty and never filled.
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
         // Both values are always added, so a new object gives zero and an empty string.
         AddObjectProperty("TotTpoCambio", gxTpr_Tottpocambio, false);
         AddObjectProperty("TotTpoMoneda", gxTpr_Tottpomoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="TotTpoCambio" )]
      [XmlElement(ElementName="TotTpoCambio"  )]
      public decimal gxTpr_Tottpocambio
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpocambio ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpocambio = value;
            SetDirty("Tottpocambio");
         }
      }

      [SoapElement(ElementName="TotTpoMoneda" )]
      [XmlElement(ElementName="TotTpoMoneda"  )]
      public string gxTpr_Tottpomoneda
      {
         get {
            return gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpomoneda ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpomoneda = value;
            SetDirty("Tottpomoneda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string. The decimal keeps its value, zero by default.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpocambio ;
      protected string gxTv_SdtSDTEnvioCFEMob_CFEItem_Totales_Tottpomoneda ;
      #endregion
   }
}
