/*
 * Gathers eight values, a short, a long and six strings, into one serializable GeneXus user type
 * that travels as XML, SOAP or JSON under the names in its attributes. Values enter and leave
 * through the gxTpr_ properties. Each setter stores its value and passes the lower-case property
 * name to SetDirty. ToJSON writes all eight properties in declaration order, with no null checks
 * because the strings start empty. The parameterless constructor serves XmlSerializer. The context
 * constructor stores the context and then runs initialize, and both routes give the same
 * empty-string start.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTXMLPop3")]
   [XmlType(TypeName="SDTXMLPop3" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTXMLPop3 : GxUserType
   {
      /// <summary>
      /// XmlSerializer requires a public parameterless constructor. This one empties all six
      /// strings so none starts as null. The short and long fields keep their default of 0, and
      /// context stays unset.
      /// </summary>
      public SdtSDTXMLPop3( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTXMLPop3_Cfepop3ruc = "";
         gxTv_SdtSDTXMLPop3_Cfepop3xmlbase64 = "";
         gxTv_SdtSDTXMLPop3_Extensao = "";
         gxTv_SdtSDTXMLPop3_Fleemail = "";
         gxTv_SdtSDTXMLPop3_Fleemitente = "";
         gxTv_SdtSDTXMLPop3_Nomearquivo = "";
      }

      /// <summary>
      /// Sets the context before initialize runs, so the strings are emptied on an instance that
      /// already has its context.
      /// </summary>
      public SdtSDTXMLPop3( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and created on the first call. This class never stores anything in it,
      /// so every lookup returns null.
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
         // Keys are copied exactly from the XmlElement names, including the all-capitals EXTENSAO.
         // A JSON consumer must use these exact spellings, and any rename has to be made in both
         // places. Empty strings and zeros are still written.
         AddObjectProperty("CFEPop3Ambiente", gxTpr_Cfepop3ambiente, false);
         AddObjectProperty("CFEPop3RecSeq", gxTpr_Cfepop3recseq, false);
         AddObjectProperty("CFEPop3RUC", gxTpr_Cfepop3ruc, false);
         AddObjectProperty("CFEPop3XMLBase64", gxTpr_Cfepop3xmlbase64, false);
         AddObjectProperty("EXTENSAO", gxTpr_Extensao, false);
         AddObjectProperty("FleEmail", gxTpr_Fleemail, false);
         AddObjectProperty("FleEmitente", gxTpr_Fleemitente, false);
         AddObjectProperty("NomeArquivo", gxTpr_Nomearquivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEPop3Ambiente" )]
      [XmlElement(ElementName="CFEPop3Ambiente"  )]
      public short gxTpr_Cfepop3ambiente
      {
         get {
            return gxTv_SdtSDTXMLPop3_Cfepop3ambiente ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Cfepop3ambiente = value;
            SetDirty("Cfepop3ambiente");
         }
      }

      [SoapElement(ElementName="CFEPop3RecSeq" )]
      [XmlElement(ElementName="CFEPop3RecSeq"  )]
      public long gxTpr_Cfepop3recseq
      {
         get {
            return gxTv_SdtSDTXMLPop3_Cfepop3recseq ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Cfepop3recseq = value;
            SetDirty("Cfepop3recseq");
         }
      }

      [SoapElement(ElementName="CFEPop3RUC" )]
      [XmlElement(ElementName="CFEPop3RUC"  )]
      public string gxTpr_Cfepop3ruc
      {
         get {
            return gxTv_SdtSDTXMLPop3_Cfepop3ruc ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Cfepop3ruc = value;
            SetDirty("Cfepop3ruc");
         }
      }

      [SoapElement(ElementName="CFEPop3XMLBase64" )]
      [XmlElement(ElementName="CFEPop3XMLBase64"  )]
      public string gxTpr_Cfepop3xmlbase64
      {
         get {
            return gxTv_SdtSDTXMLPop3_Cfepop3xmlbase64 ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Cfepop3xmlbase64 = value;
            SetDirty("Cfepop3xmlbase64");
         }
      }

      [SoapElement(ElementName="EXTENSAO" )]
      [XmlElement(ElementName="EXTENSAO"  )]
      public string gxTpr_Extensao
      {
         get {
            return gxTv_SdtSDTXMLPop3_Extensao ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Extensao = value;
            // SetDirty gets Extensao, not the element name EXTENSAO. Any lookup of dirty fields
            // has to use this spelling.
            SetDirty("Extensao");
         }
      }

      [SoapElement(ElementName="FleEmail" )]
      [XmlElement(ElementName="FleEmail"  )]
      public string gxTpr_Fleemail
      {
         get {
            return gxTv_SdtSDTXMLPop3_Fleemail ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Fleemail = value;
            SetDirty("Fleemail");
         }
      }

      [SoapElement(ElementName="FleEmitente" )]
      [XmlElement(ElementName="FleEmitente"  )]
      public string gxTpr_Fleemitente
      {
         get {
            return gxTv_SdtSDTXMLPop3_Fleemitente ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Fleemitente = value;
            SetDirty("Fleemitente");
         }
      }

      [SoapElement(ElementName="NomeArquivo" )]
      [XmlElement(ElementName="NomeArquivo"  )]
      public string gxTpr_Nomearquivo
      {
         get {
            return gxTv_SdtSDTXMLPop3_Nomearquivo ;
         }
         set {
            gxTv_SdtSDTXMLPop3_Nomearquivo = value;
            SetDirty("Nomearquivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties the six strings only. The short and long keep their values, so calling this on a
      /// used instance is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTXMLPop3_Cfepop3ruc = "";
         gxTv_SdtSDTXMLPop3_Cfepop3xmlbase64 = "";
         gxTv_SdtSDTXMLPop3_Extensao = "";
         gxTv_SdtSDTXMLPop3_Fleemail = "";
         gxTv_SdtSDTXMLPop3_Fleemitente = "";
         gxTv_SdtSDTXMLPop3_Nomearquivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTXMLPop3_Cfepop3ambiente ;
      protected long gxTv_SdtSDTXMLPop3_Cfepop3recseq ;
      protected string gxTv_SdtSDTXMLPop3_Cfepop3ruc ;
      protected string gxTv_SdtSDTXMLPop3_Cfepop3xmlbase64 ;
      protected string gxTv_SdtSDTXMLPop3_Extensao ;
      protected string gxTv_SdtSDTXMLPop3_Fleemail ;
      protected string gxTv_SdtSDTXMLPop3_Fleemitente ;
      protected string gxTv_SdtSDTXMLPop3_Nomearquivo ;
      #endregion
   }
}
