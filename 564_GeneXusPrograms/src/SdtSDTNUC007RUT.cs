/*
 * Holds a flat record of twenty-four text fields and three numeric fields, and carries it between
 * object form, XML or SOAP, and JSON. Each public property reads or writes one protected field.
 * Writes through a property also pass that member's name to SetDirty, while the constructors and
 * initialize assign fields directly and so report nothing. XmlSerializer builds objects through
 * the parameterless constructor and the runtime uses the context constructor; both leave every
 * string empty and every number at 0. ToJSON reads the same properties under the same element
 * names, so the JSON and XML forms share one vocabulary.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name are both SDTNUC007RUT with an empty namespace, so serialized documents
   /// carry unqualified element names; renaming either one changes the XML every producer and
   /// consumer of this type exchanges. XmlSerializerFormat makes a WCF service use XmlSerializer
   /// for this type instead of DataContractSerializer, which is why the Xml* attributes below
   /// decide the wire format.
   /// </summary>
   [XmlRoot(ElementName="SDTNUC007RUT")]
   [XmlType(TypeName="SDTNUC007RUT" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC007RUT : GxUserType
   {
      /// <summary>
      /// XmlSerializer can only create objects through a public parameterless constructor. Filling
      /// the same string fields as initialize means a deserialized object whose XML lacks an
      /// element still holds an empty string there rather than null. No context is stored on this
      /// path, and the three numeric fields keep their default of 0.
      /// </summary>
      public SdtSDTNUC007RUT( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC007RUT_Empemailremetente = "";
         gxTv_SdtSDTNUC007RUT_Empemailresponsavelrut = "";
         gxTv_SdtSDTNUC007RUT_Empemlassaceptacion = "";
         gxTv_SdtSDTNUC007RUT_Empemlassacsrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemlassanulacion = "";
         gxTv_SdtSDTNUC007RUT_Empemlasscfeentempresas = "";
         gxTv_SdtSDTNUC007RUT_Empemlasscferepimpresa = "";
         gxTv_SdtSDTNUC007RUT_Empemlasscfexmlpdf = "";
         gxTv_SdtSDTNUC007RUT_Empemlasspdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemlassxmlpdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemlassxmlrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplaceptacion = "";
         gxTv_SdtSDTNUC007RUT_Empemltplacsrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplanulacion = "";
         gxTv_SdtSDTNUC007RUT_Empemltplcfeentempresas = "";
         gxTv_SdtSDTNUC007RUT_Empemltplcferepimpresa = "";
         gxTv_SdtSDTNUC007RUT_Empemltplcfexmlpdf = "";
         gxTv_SdtSDTNUC007RUT_Empemltplpdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplxmlpdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplxmlrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empgirmonemissor = "";
         gxTv_SdtSDTNUC007RUT_Emprazsocial = "";
         gxTv_SdtSDTNUC007RUT_Empruc = "";
         gxTv_SdtSDTNUC007RUT_Empsite = "";
      }

      /// <summary>
      /// Stores the context before resetting the fields through initialize, so an object built here
      /// starts in the same field state as one built by XmlSerializer.
      /// </summary>
      public SdtSDTNUC007RUT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks a name up in the static mapper table, which is created on the first call and then
      /// shared by every instance. A Hashtable indexer returns null for a missing key, so the cast
      /// yields null instead of throwing. This class itself never stores an entry in the table.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true; both overloads produce the same
      /// output because the flag is not read.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds all twenty-seven properties under their XML element names, in alphabetical order,
      /// passing false as the third argument every time. Strings go in as they are, including null
      /// if a setter stored one, and the three numeric properties go in as raw long and short
      /// values rather than text. A new property must be added here as well, or it will appear in
      /// XML but not in JSON.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpEmailRemetente", gxTpr_Empemailremetente, false);
         AddObjectProperty("EmpEmailResponsavelRUT", gxTpr_Empemailresponsavelrut, false);
         AddObjectProperty("EmpEmlAssAceptacion", gxTpr_Empemlassaceptacion, false);
         AddObjectProperty("EmpEmlAssAcsRecibo", gxTpr_Empemlassacsrecibo, false);
         AddObjectProperty("EmpEmlAssAnulacion", gxTpr_Empemlassanulacion, false);
         AddObjectProperty("EmpEmlAssCFEEntEmpresas", gxTpr_Empemlasscfeentempresas, false);
         AddObjectProperty("EmpEmlAssCFERepImpresa", gxTpr_Empemlasscferepimpresa, false);
         AddObjectProperty("EmpEmlAssCFEXMLPDF", gxTpr_Empemlasscfexmlpdf, false);
         AddObjectProperty("EmpEmlAssPDFRecibo", gxTpr_Empemlasspdfrecibo, false);
         AddObjectProperty("EmpEmlAssXMLPDFRecibo", gxTpr_Empemlassxmlpdfrecibo, false);
         AddObjectProperty("EmpEmlAssXMLRecibo", gxTpr_Empemlassxmlrecibo, false);
         AddObjectProperty("EmpEmlTplAceptacion", gxTpr_Empemltplaceptacion, false);
         AddObjectProperty("EmpEmlTplAcsRecibo", gxTpr_Empemltplacsrecibo, false);
         AddObjectProperty("EmpEmlTplAnulacion", gxTpr_Empemltplanulacion, false);
         AddObjectProperty("EmpEmlTplCFEEntEmpresas", gxTpr_Empemltplcfeentempresas, false);
         AddObjectProperty("EmpEmlTplCFERepImpresa", gxTpr_Empemltplcferepimpresa, false);
         AddObjectProperty("EmpEmlTplCFEXMLPDF", gxTpr_Empemltplcfexmlpdf, false);
         AddObjectProperty("EmpEmlTplPDFRecibo", gxTpr_Empemltplpdfrecibo, false);
         AddObjectProperty("EmpEmlTplXMLPDFRecibo", gxTpr_Empemltplxmlpdfrecibo, false);
         AddObjectProperty("EmpEmlTplXMLRecibo", gxTpr_Empemltplxmlrecibo, false);
         // EmpEsqCodigo is the first non-string value in the list; as a long it keeps full
         // precision here and is not turned into text.
         AddObjectProperty("EmpEsqCodigo", gxTpr_Empesqcodigo, false);
         AddObjectProperty("EmpGirMonEmissor", gxTpr_Empgirmonemissor, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpResAno", gxTpr_Empresano, false);
         AddObjectProperty("EmpResNumero", gxTpr_Empresnumero, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSite", gxTpr_Empsite, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property below follows one pattern: the getter returns its field unchanged, and the
      /// setter stores the value, null included, with no trimming, length check or validation, then
      /// calls SetDirty. The name given to SetDirty is the lower-cased member name
      /// (Empemailremetente), not the element name (EmpEmailRemetente), so code matching on either
      /// name must use the right casing.
      /// </summary>
      [SoapElement(ElementName="EmpEmailRemetente" )]
      [XmlElement(ElementName="EmpEmailRemetente"  )]
      public string gxTpr_Empemailremetente
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemailremetente ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemailremetente = value;
            SetDirty("Empemailremetente");
         }
      }

      /// <summary>
      /// XmlSerializer writes no element for a null string that is not marked IsNullable. If a
      /// caller sets this property to null, the element disappears from the XML output instead of
      /// being written as empty.
      /// </summary>
      [SoapElement(ElementName="EmpEmailResponsavelRUT" )]
      [XmlElement(ElementName="EmpEmailResponsavelRUT"  )]
      public string gxTpr_Empemailresponsavelrut
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemailresponsavelrut ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemailresponsavelrut = value;
            SetDirty("Empemailresponsavelrut");
         }
      }

      /// <summary>
      /// The EmpEmlAss group that starts here and the EmpEmlTpl group that starts at
      /// EmpEmlTplAceptacion share the same suffixes: Aceptacion, AcsRecibo, Anulacion,
      /// CFEEntEmpresas, CFERepImpresa, CFEXMLPDF, PDFRecibo, XMLPDFRecibo and XMLRecibo. Adding a
      /// suffix to one group means adding the matching field, the constructor and initialize lines,
      /// the ToJSON line and this property block.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssAceptacion" )]
      [XmlElement(ElementName="EmpEmlAssAceptacion"  )]
      public string gxTpr_Empemlassaceptacion
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlassaceptacion ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlassaceptacion = value;
            SetDirty("Empemlassaceptacion");
         }
      }

      [SoapElement(ElementName="EmpEmlAssAcsRecibo" )]
      [XmlElement(ElementName="EmpEmlAssAcsRecibo"  )]
      public string gxTpr_Empemlassacsrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlassacsrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlassacsrecibo = value;
            SetDirty("Empemlassacsrecibo");
         }
      }

      [SoapElement(ElementName="EmpEmlAssAnulacion" )]
      [XmlElement(ElementName="EmpEmlAssAnulacion"  )]
      public string gxTpr_Empemlassanulacion
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlassanulacion ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlassanulacion = value;
            SetDirty("Empemlassanulacion");
         }
      }

      /// <summary>
      /// The XML element name is spelled in mixed case (CFEEntEmpresas) while the property and
      /// field use lower case; the XmlElement attribute alone sets what is written, so changing the
      /// attribute changes the wire name even if the C# name stays the same.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssCFEEntEmpresas" )]
      [XmlElement(ElementName="EmpEmlAssCFEEntEmpresas"  )]
      public string gxTpr_Empemlasscfeentempresas
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlasscfeentempresas ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlasscfeentempresas = value;
            SetDirty("Empemlasscfeentempresas");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFERepImpresa" )]
      [XmlElement(ElementName="EmpEmlAssCFERepImpresa"  )]
      public string gxTpr_Empemlasscferepimpresa
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlasscferepimpresa ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlasscferepimpresa = value;
            SetDirty("Empemlasscferepimpresa");
         }
      }

      [SoapElement(ElementName="EmpEmlAssCFEXMLPDF" )]
      [XmlElement(ElementName="EmpEmlAssCFEXMLPDF"  )]
      public string gxTpr_Empemlasscfexmlpdf
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlasscfexmlpdf ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlasscfexmlpdf = value;
            SetDirty("Empemlasscfexmlpdf");
         }
      }

      /// <summary>
      /// The value is stored exactly as given; an empty string from the constructors and a value
      /// set by a caller are indistinguishable once written out.
      /// </summary>
      [SoapElement(ElementName="EmpEmlAssPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlAssPDFRecibo"  )]
      public string gxTpr_Empemlasspdfrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlasspdfrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlasspdfrecibo = value;
            SetDirty("Empemlasspdfrecibo");
         }
      }

      [SoapElement(ElementName="EmpEmlAssXMLPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlAssXMLPDFRecibo"  )]
      public string gxTpr_Empemlassxmlpdfrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlassxmlpdfrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlassxmlpdfrecibo = value;
            SetDirty("Empemlassxmlpdfrecibo");
         }
      }

      [SoapElement(ElementName="EmpEmlAssXMLRecibo" )]
      [XmlElement(ElementName="EmpEmlAssXMLRecibo"  )]
      public string gxTpr_Empemlassxmlrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemlassxmlrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemlassxmlrecibo = value;
            SetDirty("Empemlassxmlrecibo");
         }
      }

      /// <summary>
      /// The EmpEmlTpl group begins here and runs through EmpEmlTplXMLRecibo, in the same suffix
      /// order as the EmpEmlAss group.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplAceptacion" )]
      [XmlElement(ElementName="EmpEmlTplAceptacion"  )]
      public string gxTpr_Empemltplaceptacion
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplaceptacion ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplaceptacion = value;
            SetDirty("Empemltplaceptacion");
         }
      }

      [SoapElement(ElementName="EmpEmlTplAcsRecibo" )]
      [XmlElement(ElementName="EmpEmlTplAcsRecibo"  )]
      public string gxTpr_Empemltplacsrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplacsrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplacsrecibo = value;
            SetDirty("Empemltplacsrecibo");
         }
      }

      [SoapElement(ElementName="EmpEmlTplAnulacion" )]
      [XmlElement(ElementName="EmpEmlTplAnulacion"  )]
      public string gxTpr_Empemltplanulacion
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplanulacion ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplanulacion = value;
            SetDirty("Empemltplanulacion");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFEEntEmpresas" )]
      [XmlElement(ElementName="EmpEmlTplCFEEntEmpresas"  )]
      public string gxTpr_Empemltplcfeentempresas
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplcfeentempresas ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplcfeentempresas = value;
            SetDirty("Empemltplcfeentempresas");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFERepImpresa" )]
      [XmlElement(ElementName="EmpEmlTplCFERepImpresa"  )]
      public string gxTpr_Empemltplcferepimpresa
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplcferepimpresa ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplcferepimpresa = value;
            SetDirty("Empemltplcferepimpresa");
         }
      }

      [SoapElement(ElementName="EmpEmlTplCFEXMLPDF" )]
      [XmlElement(ElementName="EmpEmlTplCFEXMLPDF"  )]
      public string gxTpr_Empemltplcfexmlpdf
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplcfexmlpdf ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplcfexmlpdf = value;
            SetDirty("Empemltplcfexmlpdf");
         }
      }

      [SoapElement(ElementName="EmpEmlTplPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlTplPDFRecibo"  )]
      public string gxTpr_Empemltplpdfrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplpdfrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplpdfrecibo = value;
            SetDirty("Empemltplpdfrecibo");
         }
      }

      /// <summary>
      /// Like every string setter here, it records the change through SetDirty even when the new
      /// value equals the old one, since no comparison is made first.
      /// </summary>
      [SoapElement(ElementName="EmpEmlTplXMLPDFRecibo" )]
      [XmlElement(ElementName="EmpEmlTplXMLPDFRecibo"  )]
      public string gxTpr_Empemltplxmlpdfrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplxmlpdfrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplxmlpdfrecibo = value;
            SetDirty("Empemltplxmlpdfrecibo");
         }
      }

      [SoapElement(ElementName="EmpEmlTplXMLRecibo" )]
      [XmlElement(ElementName="EmpEmlTplXMLRecibo"  )]
      public string gxTpr_Empemltplxmlrecibo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empemltplxmlrecibo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empemltplxmlrecibo = value;
            SetDirty("Empemltplxmlrecibo");
         }
      }

      /// <summary>
      /// A long that neither constructor assigns, so it starts at 0. A value of 0 therefore cannot
      /// be told apart from one that was never set.
      /// </summary>
      [SoapElement(ElementName="EmpEsqCodigo" )]
      [XmlElement(ElementName="EmpEsqCodigo"  )]
      public long gxTpr_Empesqcodigo
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empesqcodigo ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empesqcodigo = value;
            SetDirty("Empesqcodigo");
         }
      }

      [SoapElement(ElementName="EmpGirMonEmissor" )]
      [XmlElement(ElementName="EmpGirMonEmissor"  )]
      public string gxTpr_Empgirmonemissor
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empgirmonemissor ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empgirmonemissor = value;
            SetDirty("Empgirmonemissor");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      /// <summary>
      /// A short, so only values from -32768 to 32767 fit. XmlSerializer fails when it reads an
      /// element whose text is outside that range, and the whole document is rejected.
      /// </summary>
      [SoapElement(ElementName="EmpResAno" )]
      [XmlElement(ElementName="EmpResAno"  )]
      public short gxTpr_Empresano
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empresano ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empresano = value;
            SetDirty("Empresano");
         }
      }

      /// <summary>
      /// A long that, like EmpEsqCodigo, defaults to 0 and is written to XML and JSON even when it
      /// was never assigned, because value types are never omitted.
      /// </summary>
      [SoapElement(ElementName="EmpResNumero" )]
      [XmlElement(ElementName="EmpResNumero"  )]
      public long gxTpr_Empresnumero
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empresnumero ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empresnumero = value;
            SetDirty("Empresnumero");
         }
      }

      /// <summary>
      /// Stored as free text, so any format rule for this value has to be enforced by the caller;
      /// the setter accepts anything.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empruc ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// This is the last property in alphabetical element order; ToJSON emits it last as well.
      /// </summary>
      [SoapElement(ElementName="EmpSite" )]
      [XmlElement(ElementName="EmpSite"  )]
      public string gxTpr_Empsite
      {
         get {
            return gxTv_SdtSDTNUC007RUT_Empsite ;
         }
         set {
            gxTv_SdtSDTNUC007RUT_Empsite = value;
            SetDirty("Empsite");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the string fields directly, so no SetDirty call is made. The numeric fields are
      /// left untouched. On a new object they are already 0, but calling initialize again on an
      /// object in use clears every string while keeping EmpEsqCodigo, EmpResAno and EmpResNumero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC007RUT_Empemailremetente = "";
         gxTv_SdtSDTNUC007RUT_Empemailresponsavelrut = "";
         gxTv_SdtSDTNUC007RUT_Empemlassaceptacion = "";
         gxTv_SdtSDTNUC007RUT_Empemlassacsrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemlassanulacion = "";
         gxTv_SdtSDTNUC007RUT_Empemlasscfeentempresas = "";
         gxTv_SdtSDTNUC007RUT_Empemlasscferepimpresa = "";
         gxTv_SdtSDTNUC007RUT_Empemlasscfexmlpdf = "";
         gxTv_SdtSDTNUC007RUT_Empemlasspdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemlassxmlpdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemlassxmlrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplaceptacion = "";
         gxTv_SdtSDTNUC007RUT_Empemltplacsrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplanulacion = "";
         gxTv_SdtSDTNUC007RUT_Empemltplcfeentempresas = "";
         gxTv_SdtSDTNUC007RUT_Empemltplcferepimpresa = "";
         gxTv_SdtSDTNUC007RUT_Empemltplcfexmlpdf = "";
         gxTv_SdtSDTNUC007RUT_Empemltplpdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplxmlpdfrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empemltplxmlrecibo = "";
         gxTv_SdtSDTNUC007RUT_Empgirmonemissor = "";
         gxTv_SdtSDTNUC007RUT_Emprazsocial = "";
         gxTv_SdtSDTNUC007RUT_Empruc = "";
         gxTv_SdtSDTNUC007RUT_Empsite = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so every instance of the class in the process shares one table. It stays null
      /// until JsonMap first runs.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The fields are protected, so a derived class can change them directly; such writes skip
      /// SetDirty, just as initialize does.
      /// </summary>
      protected string gxTv_SdtSDTNUC007RUT_Empemailremetente ;
      protected string gxTv_SdtSDTNUC007RUT_Empemailresponsavelrut ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlassaceptacion ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlassacsrecibo ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlassanulacion ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlasscfeentempresas ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlasscferepimpresa ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlasscfexmlpdf ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlasspdfrecibo ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlassxmlpdfrecibo ;
      protected string gxTv_SdtSDTNUC007RUT_Empemlassxmlrecibo ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplaceptacion ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplacsrecibo ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplanulacion ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplcfeentempresas ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplcferepimpresa ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplcfexmlpdf ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplpdfrecibo ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplxmlpdfrecibo ;
      protected string gxTv_SdtSDTNUC007RUT_Empemltplxmlrecibo ;
      /// <summary>
      /// The numeric fields are value types. They can never be null and start at 0 without any
      /// explicit assignment.
      /// </summary>
      protected long gxTv_SdtSDTNUC007RUT_Empesqcodigo ;
      protected string gxTv_SdtSDTNUC007RUT_Empgirmonemissor ;
      protected string gxTv_SdtSDTNUC007RUT_Emprazsocial ;
      protected short gxTv_SdtSDTNUC007RUT_Empresano ;
      protected long gxTv_SdtSDTNUC007RUT_Empresnumero ;
      protected string gxTv_SdtSDTNUC007RUT_Empruc ;
      protected string gxTv_SdtSDTNUC007RUT_Empsite ;
      #endregion
   }
}
