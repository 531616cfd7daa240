/*
 * Holds one CFE record of an ArchivoItem as flat fields (six strings, four shorts, an int and a
 * long) plus a lazily created Erros list of Erro entries, serialized to XML through the attributes
 * and to JSON through ToJSON. Both constructors leave every string empty and every number zero, so
 * a fresh record serializes without null scalars. Setters pass their property name to SetDirty.
 * ToJSON writes every scalar on each call but Erros only once the list exists, so merely reading
 * gxTpr_Erros changes the JSON output by adding an empty Erros key.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmisionOffline.ArchivoItem.CFEItem")]
   [XmlType(TypeName="SDTEmisionOffline.ArchivoItem.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmisionOffline_ArchivoItem_CFEItem : GxUserType
   {
      public SdtSDTEmisionOffline_ArchivoItem_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimp = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpresora = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cferepimp = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeserie = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfexml = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errordsc = "";
      }

      /// <summary>
      /// Sets context before initialize so the Erros list built by the getter receives it; the
      /// parameterless constructor sets the same string defaults but assigns no context.
      /// </summary>
      public SdtSDTEmisionOffline_ArchivoItem_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and private and this class never adds entries, so every lookup returns
      /// null from the Hashtable indexer.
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
      /// includeState is never read, so both overloads produce identical output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Keys are written in this fixed order, one per scalar, even when a value is still its
         // default, e.g. a fresh record yields CFEImp "", CFEImpCantidad 0 and CFENumero 0.
         AddObjectProperty("CFEImp", gxTpr_Cfeimp, false);
         AddObjectProperty("CFEImpCantidad", gxTpr_Cfeimpcantidad, false);
         AddObjectProperty("CFEImpresora", gxTpr_Cfeimpresora, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         // The JSON key here is Cferepimp while the XML element is CFERepImp, so a consumer
         // matching names across the two formats must allow for the case difference.
         AddObjectProperty("Cferepimp", gxTpr_Cferepimp, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFEXML", gxTpr_Cfexml, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         // Reads the field rather than gxTpr_Erros so serializing never creates the list as a side
         // effect.
         if ( gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erros != null )
         {
            AddObjectProperty("Erros", gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erros, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEImp" )]
      [XmlElement(ElementName="CFEImp"  )]
      public string gxTpr_Cfeimp
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimp ;
         }
         // Each setter stores the value as given, including null, and then calls SetDirty with the
         // property name in its own casing, e.g. Cfeimp rather than CFEImp.
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimp = value;
            SetDirty("Cfeimp");
         }
      }

      /// <summary>
      /// short limits the value to -32768..32767; assigning 40000 from an int needs an explicit
      /// cast, which wraps it to -25536 in an unchecked context and throws in a checked one.
      /// </summary>
      [SoapElement(ElementName="CFEImpCantidad" )]
      [XmlElement(ElementName="CFEImpCantidad"  )]
      public short gxTpr_Cfeimpcantidad
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpcantidad ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpcantidad = value;
            SetDirty("Cfeimpcantidad");
         }
      }

      [SoapElement(ElementName="CFEImpresora" )]
      [XmlElement(ElementName="CFEImpresora"  )]
      public string gxTpr_Cfeimpresora
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpresora ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpresora = value;
            SetDirty("Cfeimpresora");
         }
      }

      /// <summary>
      /// int holds up to 2147483647, so a wider source value must be narrowed by the caller before
      /// assignment.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERepImp" )]
      [XmlElement(ElementName="CFERepImp"  )]
      public string gxTpr_Cferepimp
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cferepimp ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cferepimp = value;
            SetDirty("Cferepimp");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// CFEXML is a plain string carried into JSON and XML as text; nothing in this class parses
      /// or checks its content.
      /// </summary>
      [SoapElement(ElementName="CFEXML" )]
      [XmlElement(ElementName="CFEXML"  )]
      public string gxTpr_Cfexml
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfexml ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfexml = value;
            SetDirty("Cfexml");
         }
      }

      /// <summary>
      /// EmpCodigo is the only long in the record, so a value above the int range such as
      /// 3000000000 fits here but not in CFENumero.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      /// <summary>
      /// This single ErrorCode and ErrorDsc pair sits beside the Erros list, and nothing in this
      /// class keeps the two in step.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      [SoapElement(ElementName="Erros" )]
      [XmlArray(ElementName="Erros"  )]
      [XmlArrayItemAttribute(ElementName="Erro" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro> gxTpr_Erros
      {
         get {
            if ( gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erros == null )
            {
               // Creates an empty list tagged with the Erro item type name on first read; after
               // the setter stores null, the next read builds a new empty list, so the getter
               // never returns null.
               gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erros = new GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro>( context, "SDTEmisionOffline.ArchivoItem.CFEItem.Erro", "");
            }
            return gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erros ;
         }
         set {
            gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erros = value;
            SetDirty("Erros");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the strings need assigning; the shorts, the int and the long already start at zero,
      /// and Erros stays null until first use.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimp = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpresora = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cferepimp = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeserie = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfexml = "";
         gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimp ;
      protected short gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpcantidad ;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeimpresora ;
      protected int gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cferepimp ;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfeserie ;
      protected short gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfestatus ;
      protected short gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfetipo ;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Cfexml ;
      protected long gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Empcodigo ;
      protected short gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errorcode ;
      protected string gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Errordsc ;
      protected GXBaseCollection<SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erro> gxTv_SdtSDTEmisionOffline_ArchivoItem_CFEItem_Erros=null ;
      #endregion
   }
}
