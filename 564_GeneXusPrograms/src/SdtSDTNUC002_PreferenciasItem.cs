/*
 * Holds one PreferenciasItem entry of SDTNUC002: a string PrfUsrConteudo, a long PrfUsrEmpCodigo
 * and a short PrfUsrPreferencia. Each is exposed to XML, SOAP and JSON under that name. Setters
 * store the value and report a field name to SetDirty. ToJSON reads through the getters. Only the
 * string needs presetting. The context constructor stores the context and calls initialize. The
 * parameterless one, needed by XmlSerializer, presets the string but leaves context unset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC002.PreferenciasItem")]
   [XmlType(TypeName="SDTNUC002.PreferenciasItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC002_PreferenciasItem : GxUserType
   {
      /// <summary>
      /// Ensures PrfUsrConteudo is "" rather than null, even when a deserialized document omits it;
      /// the long and short start at 0.
      /// </summary>
      public SdtSDTNUC002_PreferenciasItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrconteudo = "";
      }

      public SdtSDTNUC002_PreferenciasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for any key, because the static table it lazily creates is never given
      /// entries.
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
      /// Writes the three keys in alphabetical order; a fresh entry yields "", 0 and 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("PrfUsrConteudo", gxTpr_Prfusrconteudo, false);
         AddObjectProperty("PrfUsrEmpCodigo", gxTpr_Prfusrempcodigo, false);
         AddObjectProperty("PrfUsrPreferencia", gxTpr_Prfusrpreferencia, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PrfUsrConteudo" )]
      [XmlElement(ElementName="PrfUsrConteudo"  )]
      public string gxTpr_Prfusrconteudo
      {
         get {
            return gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrconteudo ;
         }
         set {
            gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrconteudo = value;
            SetDirty("Prfusrconteudo");
         }
      }

      /// <summary>
      /// A long, the same width as the EmpCodigo fields in the sibling EmpresasItem type, so values
      /// of either can be assigned across without narrowing.
      /// </summary>
      [SoapElement(ElementName="PrfUsrEmpCodigo" )]
      [XmlElement(ElementName="PrfUsrEmpCodigo"  )]
      public long gxTpr_Prfusrempcodigo
      {
         get {
            return gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrempcodigo ;
         }
         set {
            gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrempcodigo = value;
            SetDirty("Prfusrempcodigo");
         }
      }

      /// <summary>
      /// A short, so only values from -32768 to 32767 fit.
      /// </summary>
      [SoapElement(ElementName="PrfUsrPreferencia" )]
      [XmlElement(ElementName="PrfUsrPreferencia"  )]
      public short gxTpr_Prfusrpreferencia
      {
         get {
            return gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrpreferencia ;
         }
         set {
            gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrpreferencia = value;
            SetDirty("Prfusrpreferencia");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string; the numeric fields keep their current values, which are 0 on a new
      /// object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrconteudo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and private; it is shared by every PreferenciasItem and is created once by the
      /// first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrconteudo ;
      protected long gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrempcodigo ;
      protected short gxTv_SdtSDTNUC002_PreferenciasItem_Prfusrpreferencia ;
      #endregion
   }
}
