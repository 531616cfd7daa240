/*
 * Holds the Cfe block of a SdtSDTFila_Email_SendItem: CFENumero as int, CFESerie as string,
 * CFETipo as short, FilEnvIntentos and LotCodigo as long, and RUCEmisor as string. Strings start
 * empty and numbers start at 0, and ToJSON writes all six on every call under the XML element
 * names. The owning SendItem creates this object with its context the first time its Cfe getter is
 * read. It skips the Cfe key entirely while that field is null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFila.Email.SendItem.Cfe")]
   [XmlType(TypeName="SDTFila.Email.SendItem.Cfe" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFila_Email_SendItem_Cfe : GxUserType
   {
      /// <summary>
      /// XmlSerializer calls this constructor. It sets the two strings directly, since it does not
      /// call initialize.
      /// </summary>
      public SdtSDTFila_Email_SendItem_Cfe( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfeserie = "";
         gxTv_SdtSDTFila_Email_SendItem_Cfe_Rucemisor = "";
      }

      /// <summary>
      /// Stores the context, then empties CFESerie and RUCEmisor. The four numeric fields keep 0.
      /// </summary>
      public SdtSDTFila_Email_SendItem_Cfe( IGxContext context )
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

      /// <summary>
      /// The keys keep the uppercase CFE and RUC prefixes of the XmlElement names, so renaming
      /// either side alone would make XML and JSON disagree. Numeric fields are written even at 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("FilEnvIntentos", gxTpr_Filenvintentos, false);
         AddObjectProperty("LotCodigo", gxTpr_Lotcodigo, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Held as an int, so values above 2147483647 cannot be stored.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfenumero ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfeserie ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// Held as a short; a value such as 40000 does not fit without a cast that wraps it.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfetipo ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// A long counter that starts at 0. Nothing in this class increments it, so its value is only
      /// what a caller assigns.
      /// </summary>
      [SoapElement(ElementName="FilEnvIntentos" )]
      [XmlElement(ElementName="FilEnvIntentos"  )]
      public long gxTpr_Filenvintentos
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Cfe_Filenvintentos ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Cfe_Filenvintentos = value;
            SetDirty("Filenvintentos");
         }
      }

      /// <summary>
      /// A long that starts at 0 and is written to JSON even when it has not been set.
      /// </summary>
      [SoapElement(ElementName="LotCodigo" )]
      [XmlElement(ElementName="LotCodigo"  )]
      public long gxTpr_Lotcodigo
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Cfe_Lotcodigo ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Cfe_Lotcodigo = value;
            SetDirty("Lotcodigo");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTFila_Email_SendItem_Cfe_Rucemisor ;
         }
         set {
            gxTv_SdtSDTFila_Email_SendItem_Cfe_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the two strings need explicit values; the int, short and longs already default to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfeserie = "";
         gxTv_SdtSDTFila_Email_SendItem_Cfe_Rucemisor = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfenumero ;
      protected string gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfeserie ;
      protected short gxTv_SdtSDTFila_Email_SendItem_Cfe_Cfetipo ;
      protected long gxTv_SdtSDTFila_Email_SendItem_Cfe_Filenvintentos ;
      protected long gxTv_SdtSDTFila_Email_SendItem_Cfe_Lotcodigo ;
      protected string gxTv_SdtSDTFila_Email_SendItem_Cfe_Rucemisor ;
      #endregion
   }
}
