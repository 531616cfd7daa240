/*
 * Holds one RangoCFE entry of an SDTAnulacionCFE: a CAESeq, a series, a type and a numbered span
 * from CFENumeroInicial to CFENumeroFinal. Unlike the RangoCFE in SDTAnulacionCFERetorno, it
 * carries CAESeq and has no status or mensaje. The attributed properties serve XML and SOAP, and
 * ToJSON serves JSON. Every setter stores its value and then calls SetDirty, and CFESerie is the
 * only field that has to be set to an empty string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAnulacionCFE.RangoCFE")]
   [XmlType(TypeName="SDTAnulacionCFE.RangoCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAnulacionCFE_RangoCFE : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it sets no context and does not call initialize, so it clears
      /// CFESerie directly; the four numeric fields keep their default of 0.
      /// </summary>
      public SdtSDTAnulacionCFE_RangoCFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which empties CFESerie.
      /// </summary>
      public SdtSDTAnulacionCFE_RangoCFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on first use; a name not found returns null.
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
         // Writes five keys in alphabetical order, spelled as the XmlElement names on the
         // properties.
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CFENumeroFinal", gxTpr_Cfenumerofinal, false);
         AddObjectProperty("CFENumeroInicial", gxTpr_Cfenumeroinicial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTAnulacionCFE_RangoCFE_Caeseq ;
         }
         set {
            gxTv_SdtSDTAnulacionCFE_RangoCFE_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CFENumeroFinal" )]
      [XmlElement(ElementName="CFENumeroFinal"  )]
      public long gxTpr_Cfenumerofinal
      {
         get {
            return gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfenumerofinal ;
         }
         set {
            gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfenumerofinal = value;
            SetDirty("Cfenumerofinal");
         }
      }

      [SoapElement(ElementName="CFENumeroInicial" )]
      [XmlElement(ElementName="CFENumeroInicial"  )]
      public int gxTpr_Cfenumeroinicial
      {
         get {
            return gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfenumeroinicial ;
         }
         set {
            gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfenumeroinicial = value;
            SetDirty("Cfenumeroinicial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only CFESerie is a string, so it is the only field reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTAnulacionCFE_RangoCFE_Caeseq ;
      protected long gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfenumerofinal ;
      protected int gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfenumeroinicial ;
      protected string gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfeserie ;
      protected short gxTv_SdtSDTAnulacionCFE_RangoCFE_Cfetipo ;
      #endregion
   }
}
