/*
 * Holds one record of a short code, a string description, short order and sequence numbers and a
 * decimal value, and moves it between object, XML, SOAP and JSON forms. Properties wrap protected
 * fields one to one; each setter stores the value and then passes the lowercase field name to
 * SetDirty. Both constructors leave the description, the only reference-typed field, as an empty
 * string rather than null, while the numeric fields start at zero. ToJSON writes all five values
 * in alphabetical key order, using the same names as the XML element attributes.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFE001.MeioPagItem")]
   [XmlType(TypeName="SDTCFE001.MeioPagItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001_MeioPagItem : GxUserType
   {
      /// <summary>
      /// Runs without a context and without initialize, so it sets the empty-string default for the
      /// description itself.
      /// </summary>
      public SdtSDTCFE001_MeioPagItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagdescricao = "";
      }

      /// <summary>
      /// Sets context first; initialize then sets the description to an empty string.
      /// </summary>
      public SdtSDTCFE001_MeioPagItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared table lazily; since this class never stores entries, every lookup
      /// yields null.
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
      /// Each key matches the ElementName on the corresponding property, so JSON and XML use the
      /// same names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEMeioPagCodigo", gxTpr_Cfemeiopagcodigo, false);
         AddObjectProperty("CFEMeioPagDescricao", gxTpr_Cfemeiopagdescricao, false);
         AddObjectProperty("CFEMeioPagOrdem", gxTpr_Cfemeiopagordem, false);
         AddObjectProperty("CFEMeioPagSeq", gxTpr_Cfemeiopagseq, false);
         AddObjectProperty("CFEMeioPagValor", gxTpr_Cfemeiopagvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEMeioPagCodigo" )]
      [XmlElement(ElementName="CFEMeioPagCodigo"  )]
      public short gxTpr_Cfemeiopagcodigo
      {
         get {
            return gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagcodigo ;
         }
         set {
            gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagcodigo = value;
            SetDirty("Cfemeiopagcodigo");
         }
      }

      /// <summary>
      /// The value is stored exactly as given; a null assigned here replaces the empty-string
      /// default.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagDescricao" )]
      [XmlElement(ElementName="CFEMeioPagDescricao"  )]
      public string gxTpr_Cfemeiopagdescricao
      {
         get {
            return gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagdescricao ;
         }
         set {
            gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagdescricao = value;
            SetDirty("Cfemeiopagdescricao");
         }
      }

      [SoapElement(ElementName="CFEMeioPagOrdem" )]
      [XmlElement(ElementName="CFEMeioPagOrdem"  )]
      public short gxTpr_Cfemeiopagordem
      {
         get {
            return gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagordem ;
         }
         set {
            gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagordem = value;
            SetDirty("Cfemeiopagordem");
         }
      }

      [SoapElement(ElementName="CFEMeioPagSeq" )]
      [XmlElement(ElementName="CFEMeioPagSeq"  )]
      public short gxTpr_Cfemeiopagseq
      {
         get {
            return gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagseq ;
         }
         set {
            gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagseq = value;
            SetDirty("Cfemeiopagseq");
         }
      }

      /// <summary>
      /// Held as decimal, so the stored value keeps its exact base-ten digits.
      /// </summary>
      [SoapElement(ElementName="CFEMeioPagValor" )]
      [XmlElement(ElementName="CFEMeioPagValor"  )]
      public decimal gxTpr_Cfemeiopagvalor
      {
         get {
            return gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagvalor ;
         }
         set {
            gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagvalor = value;
            SetDirty("Cfemeiopagvalor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string field needs a default; the shorts and the decimal already start at zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagcodigo ;
      protected string gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagdescricao ;
      protected short gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagordem ;
      protected short gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagseq ;
      protected decimal gxTv_SdtSDTCFE001_MeioPagItem_Cfemeiopagvalor ;
      #endregion
   }
}
