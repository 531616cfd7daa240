/*
 * Holds one RangoCFE entry of an SDTAnulacionCFERetorno: a series, a type and a numbered span from
 * CFENumeroInicial to CFENumeroFinal, plus a status code and a mensaje text. It reaches XML and
 * SOAP through attributed properties and JSON through ToJSON, and every setter calls SetDirty
 * after storing. The two strings, CFESerie and mensaje, start empty in both constructors, and the
 * numbers start at 0. Nothing here checks that the initial number is at most the final one.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAnulacionCFERetorno.RangoCFE")]
   [XmlType(TypeName="SDTAnulacionCFERetorno.RangoCFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAnulacionCFERetorno_RangoCFE : GxUserType
   {
      /// <summary>
      /// Serializer constructor: with no context and no call to initialize, it clears both string
      /// fields itself.
      /// </summary>
      public SdtSDTAnulacionCFERetorno_RangoCFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfeserie = "";
         gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Mensaje = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which empties CFESerie and mensaje.
      /// </summary>
      public SdtSDTAnulacionCFERetorno_RangoCFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call; any name not held in it comes back as null.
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
         // Writes six keys in alphabetical order. The last key is the lower-case "mensaje",
         // matching its XML element, while the rest begin with "CFE".
         AddObjectProperty("CFENumeroFinal", gxTpr_Cfenumerofinal, false);
         AddObjectProperty("CFENumeroInicial", gxTpr_Cfenumeroinicial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("mensaje", gxTpr_Mensaje, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumeroFinal" )]
      [XmlElement(ElementName="CFENumeroFinal"  )]
      public long gxTpr_Cfenumerofinal
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfenumerofinal ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfenumerofinal = value;
            SetDirty("Cfenumerofinal");
         }
      }

      [SoapElement(ElementName="CFENumeroInicial" )]
      [XmlElement(ElementName="CFENumeroInicial"  )]
      public int gxTpr_Cfenumeroinicial
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfenumeroinicial ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfenumeroinicial = value;
            SetDirty("Cfenumeroinicial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="mensaje" )]
      [XmlElement(ElementName="mensaje"  )]
      public string gxTpr_Mensaje
      {
         get {
            return gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Mensaje ;
         }
         set {
            gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Mensaje = value;
            SetDirty("Mensaje");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties only the two strings; the long, int and short fields keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfeserie = "";
         gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Mensaje = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances and filled by nothing in this class.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfenumerofinal ;
      protected int gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfenumeroinicial ;
      protected string gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfeserie ;
      protected short gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfestatus ;
      protected short gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Cfetipo ;
      protected string gxTv_SdtSDTAnulacionCFERetorno_RangoCFE_Mensaje ;
      #endregion
   }
}
