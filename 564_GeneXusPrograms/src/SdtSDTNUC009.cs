/*
 * Holds a flat record of five text fields, three int fields, three long fields and three short
 * fields, and carries it between object form, XML or SOAP, and JSON. Each property wraps one
 * protected field; the setter stores the value and then passes the lower-cased member name to
 * SetDirty. The parameterless constructor, used by XmlSerializer, and the context constructor,
 * through initialize, both make every string empty and leave every number at 0. ToJSON reads the
 * same properties under their XML element names, in alphabetical order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC009")]
   [XmlType(TypeName="SDTNUC009" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC009 : GxUserType
   {
      /// <summary>
      /// XmlSerializer requires a public parameterless constructor. Setting the strings here keeps
      /// a deserialized object free of null strings for elements that are missing from the input.
      /// </summary>
      public SdtSDTNUC009( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTNUC009_Reparquivo = "";
         gxTv_SdtSDTNUC009_Repcfeserie = "";
         gxTv_SdtSDTNUC009_Repempruc = "";
         gxTv_SdtSDTNUC009_Repnomecompleto = "";
         gxTv_SdtSDTNUC009_Reqarqbase64 = "";
      }

      /// <summary>
      /// Stores the context first and then calls initialize, which gives the fields the same values
      /// as the parameterless path.
      /// </summary>
      public SdtSDTNUC009( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns the entry for the given name from a static Hashtable, creating the table on the
      /// first call. A missing key gives null through the cast instead of an exception, and this
      /// class adds no entries of its own.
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
      /// Adds all fourteen properties in alphabetical element order; RepCFENumFim, for example,
      /// comes before RepCFENumIni. The includeState flag is not read, so both overloads give the
      /// same output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("RepArquivo", gxTpr_Reparquivo, false);
         AddObjectProperty("RepCAESeq", gxTpr_Repcaeseq, false);
         AddObjectProperty("RepCFENumFim", gxTpr_Repcfenumfim, false);
         AddObjectProperty("RepCFENumIni", gxTpr_Repcfenumini, false);
         AddObjectProperty("RepCFESerie", gxTpr_Repcfeserie, false);
         AddObjectProperty("RepCodigo", gxTpr_Repcodigo, false);
         AddObjectProperty("RepEmpRuc", gxTpr_Repempruc, false);
         AddObjectProperty("RepNomeCompleto", gxTpr_Repnomecompleto, false);
         AddObjectProperty("RepTipCFE", gxTpr_Reptipcfe, false);
         AddObjectProperty("RepTipo", gxTpr_Reptipo, false);
         AddObjectProperty("RepWebCodigo", gxTpr_Repwebcodigo, false);
         AddObjectProperty("ReqArqBase64", gxTpr_Reqarqbase64, false);
         AddObjectProperty("ReqArqTipo", gxTpr_Reqarqtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property below has the same shape: the getter returns its field, and the setter
      /// stores the value without any check and then calls SetDirty with the member name in lower
      /// case, such as Empcodigo for the element EmpCodigo.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTNUC009_Empcodigo ;
         }
         set {
            gxTv_SdtSDTNUC009_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="RepArquivo" )]
      [XmlElement(ElementName="RepArquivo"  )]
      public string gxTpr_Reparquivo
      {
         get {
            return gxTv_SdtSDTNUC009_Reparquivo ;
         }
         set {
            gxTv_SdtSDTNUC009_Reparquivo = value;
            SetDirty("Reparquivo");
         }
      }

      /// <summary>
      /// An int, so XML text outside the range of Int32 makes XmlSerializer fail for the whole
      /// document instead of clamping the value.
      /// </summary>
      [SoapElement(ElementName="RepCAESeq" )]
      [XmlElement(ElementName="RepCAESeq"  )]
      public int gxTpr_Repcaeseq
      {
         get {
            return gxTv_SdtSDTNUC009_Repcaeseq ;
         }
         set {
            gxTv_SdtSDTNUC009_Repcaeseq = value;
            SetDirty("Repcaeseq");
         }
      }

      [SoapElement(ElementName="RepCFENumFim" )]
      [XmlElement(ElementName="RepCFENumFim"  )]
      public int gxTpr_Repcfenumfim
      {
         get {
            return gxTv_SdtSDTNUC009_Repcfenumfim ;
         }
         set {
            gxTv_SdtSDTNUC009_Repcfenumfim = value;
            SetDirty("Repcfenumfim");
         }
      }

      /// <summary>
      /// Stored independently of RepCFENumFim. Nothing here compares the two, so any ordering
      /// between them is up to the code that sets them.
      /// </summary>
      [SoapElement(ElementName="RepCFENumIni" )]
      [XmlElement(ElementName="RepCFENumIni"  )]
      public int gxTpr_Repcfenumini
      {
         get {
            return gxTv_SdtSDTNUC009_Repcfenumini ;
         }
         set {
            gxTv_SdtSDTNUC009_Repcfenumini = value;
            SetDirty("Repcfenumini");
         }
      }

      /// <summary>
      /// A null set here is stored as is; XmlSerializer then leaves the element out of the output
      /// instead of writing it empty.
      /// </summary>
      [SoapElement(ElementName="RepCFESerie" )]
      [XmlElement(ElementName="RepCFESerie"  )]
      public string gxTpr_Repcfeserie
      {
         get {
            return gxTv_SdtSDTNUC009_Repcfeserie ;
         }
         set {
            gxTv_SdtSDTNUC009_Repcfeserie = value;
            SetDirty("Repcfeserie");
         }
      }

      [SoapElement(ElementName="RepCodigo" )]
      [XmlElement(ElementName="RepCodigo"  )]
      public long gxTpr_Repcodigo
      {
         get {
            return gxTv_SdtSDTNUC009_Repcodigo ;
         }
         set {
            gxTv_SdtSDTNUC009_Repcodigo = value;
            SetDirty("Repcodigo");
         }
      }

      [SoapElement(ElementName="RepEmpRuc" )]
      [XmlElement(ElementName="RepEmpRuc"  )]
      public string gxTpr_Repempruc
      {
         get {
            return gxTv_SdtSDTNUC009_Repempruc ;
         }
         set {
            gxTv_SdtSDTNUC009_Repempruc = value;
            SetDirty("Repempruc");
         }
      }

      [SoapElement(ElementName="RepNomeCompleto" )]
      [XmlElement(ElementName="RepNomeCompleto"  )]
      public string gxTpr_Repnomecompleto
      {
         get {
            return gxTv_SdtSDTNUC009_Repnomecompleto ;
         }
         set {
            gxTv_SdtSDTNUC009_Repnomecompleto = value;
            SetDirty("Repnomecompleto");
         }
      }

      /// <summary>
      /// RepTipCFE, RepTipo and ReqArqTipo are shorts whose meaning is not checked anywhere in this
      /// class; any value that fits in a short is accepted.
      /// </summary>
      [SoapElement(ElementName="RepTipCFE" )]
      [XmlElement(ElementName="RepTipCFE"  )]
      public short gxTpr_Reptipcfe
      {
         get {
            return gxTv_SdtSDTNUC009_Reptipcfe ;
         }
         set {
            gxTv_SdtSDTNUC009_Reptipcfe = value;
            SetDirty("Reptipcfe");
         }
      }

      [SoapElement(ElementName="RepTipo" )]
      [XmlElement(ElementName="RepTipo"  )]
      public short gxTpr_Reptipo
      {
         get {
            return gxTv_SdtSDTNUC009_Reptipo ;
         }
         set {
            gxTv_SdtSDTNUC009_Reptipo = value;
            SetDirty("Reptipo");
         }
      }

      [SoapElement(ElementName="RepWebCodigo" )]
      [XmlElement(ElementName="RepWebCodigo"  )]
      public long gxTpr_Repwebcodigo
      {
         get {
            return gxTv_SdtSDTNUC009_Repwebcodigo ;
         }
         set {
            gxTv_SdtSDTNUC009_Repwebcodigo = value;
            SetDirty("Repwebcodigo");
         }
      }

      /// <summary>
      /// Kept as an ordinary string. Nothing here encodes or decodes it, so the text a caller sets
      /// is exactly what XML and JSON emit.
      /// </summary>
      [SoapElement(ElementName="ReqArqBase64" )]
      [XmlElement(ElementName="ReqArqBase64"  )]
      public string gxTpr_Reqarqbase64
      {
         get {
            return gxTv_SdtSDTNUC009_Reqarqbase64 ;
         }
         set {
            gxTv_SdtSDTNUC009_Reqarqbase64 = value;
            SetDirty("Reqarqbase64");
         }
      }

      [SoapElement(ElementName="ReqArqTipo" )]
      [XmlElement(ElementName="ReqArqTipo"  )]
      public short gxTpr_Reqarqtipo
      {
         get {
            return gxTv_SdtSDTNUC009_Reqarqtipo ;
         }
         set {
            gxTv_SdtSDTNUC009_Reqarqtipo = value;
            SetDirty("Reqarqtipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five string fields, without SetDirty calls. Numbers keep their current
      /// values, so calling it again on an object in use does not zero RepCodigo or the other
      /// numeric fields.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC009_Reparquivo = "";
         gxTv_SdtSDTNUC009_Repcfeserie = "";
         gxTv_SdtSDTNUC009_Repempruc = "";
         gxTv_SdtSDTNUC009_Repnomecompleto = "";
         gxTv_SdtSDTNUC009_Reqarqbase64 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A static table shared by every instance of the class, created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTNUC009_Empcodigo ;
      protected string gxTv_SdtSDTNUC009_Reparquivo ;
      protected int gxTv_SdtSDTNUC009_Repcaeseq ;
      protected int gxTv_SdtSDTNUC009_Repcfenumfim ;
      protected int gxTv_SdtSDTNUC009_Repcfenumini ;
      protected string gxTv_SdtSDTNUC009_Repcfeserie ;
      protected long gxTv_SdtSDTNUC009_Repcodigo ;
      protected string gxTv_SdtSDTNUC009_Repempruc ;
      protected string gxTv_SdtSDTNUC009_Repnomecompleto ;
      protected short gxTv_SdtSDTNUC009_Reptipcfe ;
      protected short gxTv_SdtSDTNUC009_Reptipo ;
      protected long gxTv_SdtSDTNUC009_Repwebcodigo ;
      protected string gxTv_SdtSDTNUC009_Reqarqbase64 ;
      protected short gxTv_SdtSDTNUC009_Reqarqtipo ;
      #endregion
   }
}
