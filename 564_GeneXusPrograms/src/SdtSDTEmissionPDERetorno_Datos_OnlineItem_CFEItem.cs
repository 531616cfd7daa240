/*
 * Holds one CFE result inside an OnlineItem as flat fields only: five strings, four shorts, an int
 * and a long, with no nested list. Unlike SdtSDTEmisionOffline_ArchivoItem_CFEItem it has no
 * CFEXML text and no Erros list, so errors are carried by the single ErrorCode and ErrorDsc pair.
 * Both constructors leave strings empty and numbers zero, and ToJSON writes all eleven keys on
 * every call, so its output has a fixed shape.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmissionPDERetorno.Datos.OnlineItem.CFEItem")]
   [XmlType(TypeName="SDTEmissionPDERetorno.Datos.OnlineItem.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem : GxUserType
   {
      public SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimp = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpresora = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cferepimp = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeserie = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errordsc = "";
      }

      /// <summary>
      /// Stores context before initialize; the parameterless constructor sets the same five empty
      /// strings without assigning context.
      /// </summary>
      public SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing in this class adds to the private static map, which all instances share, so
      /// JsonMap returns null for every key.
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
      /// includeState is not read, and with no optional members the JSON always has the same eleven
      /// keys regardless of which setters ran.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // A fresh record therefore serializes as CFEImp "", CFEImpCantidad 0, CFEImpresora "",
         // CFENumero 0 and so on, since defaults are written rather than skipped.
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         // The JSON key Cferepimp matches this type's XML element Cferepimp, whereas
         // SdtSDTEmisionOffline_ArchivoItem_CFEItem uses CFERepImp in XML, so the two CFE types
         // differ in that element name.
         AddObjectProperty("Cferepimp", gxTpr_Cferepimp, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimp ;
         }
         // Setters store the value unchanged, null included, then call SetDirty with the
         // property's own casing, e.g. Cfeimp.
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      /// <summary>
      /// short caps CFEImpCantidad at 32767; a caller converting 40000 from an int must cast, which
      /// wraps to -25536 unless checked arithmetic is on.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      /// <summary>
      /// int allows up to 2147483647 for CFENumero, while EmpCodigo below is a long and accepts
      /// larger values such as 3000000000.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="Cferepimp" )]
      [XmlElement(ElementName="Cferepimp"  )]
      public string gxTpr_Cferepimp
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cferepimp ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cferepimp = value;
            SetDirty("Cferepimp");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFEStatus and CFETipo are shorts stored as given; this class applies no range or set of
      /// allowed values to them.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// This ErrorCode and ErrorDsc pair is the only error information a record carries, as the
      /// type has no per-error list.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string fields need assigning; the shorts, the int and the long already start at
      /// zero under C# defaults.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimp = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpresora = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cferepimp = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeserie = "";
         gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimp ;
      protected short gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpcantidad ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeimpresora ;
      protected int gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cferepimp ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfeserie ;
      protected short gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfestatus ;
      protected short gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Cfetipo ;
      protected long gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Empcodigo ;
      protected short gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errorcode ;
      protected string gxTv_SdtSDTEmissionPDERetorno_Datos_OnlineItem_CFEItem_Errordsc ;
      #endregion
   }
}
