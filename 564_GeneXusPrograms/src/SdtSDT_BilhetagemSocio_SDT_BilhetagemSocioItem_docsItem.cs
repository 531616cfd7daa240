/*
 * Holds one element of the docs collection: a decimal Cfeqtd and a short CFETipo. XML and SOAP
 * serialize them under those element names, and ToJSON writes them to JSON. Neither constructor
 * has anything to prepare, because both fields default to zero and initialize is empty. A freshly
 * built item therefore serializes as two zeros, not as missing values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.BilhetagemSocio.SDT.BilhetagemSocioItem.docsItem")]
   [XmlType(TypeName="SDT.BilhetagemSocio.SDT.BilhetagemSocioItem.docsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem : GxUserType
   {
      public SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem( IGxContext context )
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
         // Both keys are always added, zeros included, whatever includeState is.
         AddObjectProperty("Cfeqtd", gxTpr_Cfeqtd, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Declared as decimal, so a fractional value such as 2.5 is held exactly, which the short
      /// CFETipo could not store.
      /// </summary>
      [SoapElement(ElementName="Cfeqtd" )]
      [XmlElement(ElementName="Cfeqtd"  )]
      public decimal gxTpr_Cfeqtd
      {
         get {
            return gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem_Cfeqtd ;
         }
         set {
            gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem_Cfeqtd = value;
            SetDirty("Cfeqtd");
         }
      }

      /// <summary>
      /// Stored as a short, so only -32768 to 32767 fit. An int must be cast, and an unchecked
      /// (short)40000 wraps to -25536.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem_Cfeqtd ;
      protected short gxTv_SdtSDT_BilhetagemSocio_SDT_BilhetagemSocioItem_docsItem_Cfetipo ;
      #endregion
   }
}
