/*
 * Bundles a set of scalar values with two nested objects, Empresa (SdtSDTRepImpresa_Empresa) and
 * SDTCFE001, for XML, SOAP and JSON exchange. Scalars sit in protected fields behind gxTpr_
 * properties whose setters call SetDirty. The two nested objects start null and are created on
 * first read through their getters, using this instance's context. ToJSON writes the scalars
 * through their properties but reads the nested fields directly, so a child that was never read or
 * set is left out of the JSON instead of being created empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRepImpresa")]
   [XmlType(TypeName="SDTRepImpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRepImpresa : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this parameterless constructor. It blanks the eight strings but leaves
      /// context unassigned, so a nested object created later by a getter on such an instance
      /// receives whatever context the base holds.
      /// </summary>
      public SdtSDTRepImpresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRepImpresa_Filename = "";
         gxTv_SdtSDTRepImpresa_Filenameqrcode = "";
         gxTv_SdtSDTRepImpresa_Parformatov221 = "";
         gxTv_SdtSDTRepImpresa_Parformatov232 = "";
         gxTv_SdtSDTRepImpresa_Parformatov24 = "";
         gxTv_SdtSDTRepImpresa_Parformatov25 = "";
         gxTv_SdtSDTRepImpresa_Tabela = "";
         gxTv_SdtSDTRepImpresa_Tempdiretorio = "";
      }

      /// <summary>
      /// Storing context first matters because the nested getters pass context to the child
      /// constructors. initialize() then blanks the strings.
      /// </summary>
      public SdtSDTRepImpresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is only ever assigned an empty Hashtable, so every key maps to null.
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
      /// Writes twenty keys in case-insensitive alphabetical order. The scalars are always written,
      /// even when they are empty, false or zero.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Reads the field rather than gxTpr_Empresa, because the getter would create an empty
         // Empresa just to serialize it. When the field is null, the key is omitted entirely.
         if ( gxTv_SdtSDTRepImpresa_Empresa != null )
         {
            AddObjectProperty("Empresa", gxTv_SdtSDTRepImpresa_Empresa, false);
         }
         AddObjectProperty("FileName", gxTpr_Filename, false);
         AddObjectProperty("Filenameqrcode", gxTpr_Filenameqrcode, false);
         AddObjectProperty("Isqrcodefinal", gxTpr_Isqrcodefinal, false);
         AddObjectProperty("IsVerificouAdenda", gxTpr_Isverificouadenda, false);
         AddObjectProperty("Isverificoutotref", gxTpr_Isverificoutotref, false);
         AddObjectProperty("Linhasquadroind", gxTpr_Linhasquadroind, false);
         AddObjectProperty("Pageultqrcode", gxTpr_Pageultqrcode, false);
         AddObjectProperty("ParFormatoV221", gxTpr_Parformatov221, false);
         AddObjectProperty("ParFormatoV232", gxTpr_Parformatov232, false);
         AddObjectProperty("ParFormatoV24", gxTpr_Parformatov24, false);
         AddObjectProperty("ParFormatoV25", gxTpr_Parformatov25, false);
         AddObjectProperty("ParUICotizacion", gxTpr_Paruicotizacion, false);
         AddObjectProperty("Qtdlinhasadenda", gxTpr_Qtdlinhasadenda, false);
         AddObjectProperty("Qtdtotallinhastotales", gxTpr_Qtdtotallinhastotales, false);
         AddObjectProperty("Qtdtotallinhastotref", gxTpr_Qtdtotallinhastotref, false);
         // A null field drops the SDTCFE001 key. Reading gxTpr_Sdtcfe001 here instead would create
         // an empty object and emit it.
         if ( gxTv_SdtSDTRepImpresa_Sdtcfe001 != null )
         {
            AddObjectProperty("SDTCFE001", gxTv_SdtSDTRepImpresa_Sdtcfe001, false);
         }
         AddObjectProperty("Tabela", gxTpr_Tabela, false);
         AddObjectProperty("TempDiretorio", gxTpr_Tempdiretorio, false);
         AddObjectProperty("TESTE", gxTpr_Teste, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// XmlSerializer reads every public property, so XML serialization calls this getter and
      /// always writes an Empresa element, creating an empty one when none was set. ToJSON behaves
      /// differently.
      /// </summary>
      [SoapElement(ElementName="Empresa" )]
      [XmlElement(ElementName="Empresa"  )]
      public SdtSDTRepImpresa_Empresa gxTpr_Empresa
      {
         get {
            // The first read allocates the child with this instance's context and keeps it. Later
            // reads return the same object, so changes made through it persist.
            if ( gxTv_SdtSDTRepImpresa_Empresa == null )
            {
               gxTv_SdtSDTRepImpresa_Empresa = new SdtSDTRepImpresa_Empresa(context);
            }
            return gxTv_SdtSDTRepImpresa_Empresa ;
         }
         set {
            // Assigning null is accepted; the next read then creates a fresh, empty Empresa.
            gxTv_SdtSDTRepImpresa_Empresa = value;
            SetDirty("Empresa");
         }
      }

      [SoapElement(ElementName="FileName" )]
      [XmlElement(ElementName="FileName"  )]
      public string gxTpr_Filename
      {
         get {
            return gxTv_SdtSDTRepImpresa_Filename ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Filename = value;
            // SetDirty receives Filename, while the XML element and the JSON key are FileName.
            SetDirty("Filename");
         }
      }

      [SoapElement(ElementName="Filenameqrcode" )]
      [XmlElement(ElementName="Filenameqrcode"  )]
      public string gxTpr_Filenameqrcode
      {
         get {
            return gxTv_SdtSDTRepImpresa_Filenameqrcode ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Filenameqrcode = value;
            SetDirty("Filenameqrcode");
         }
      }

      [SoapElement(ElementName="Isqrcodefinal" )]
      [XmlElement(ElementName="Isqrcodefinal"  )]
      public bool gxTpr_Isqrcodefinal
      {
         get {
            return gxTv_SdtSDTRepImpresa_Isqrcodefinal ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Isqrcodefinal = value;
            SetDirty("Isqrcodefinal");
         }
      }

      [SoapElement(ElementName="IsVerificouAdenda" )]
      [XmlElement(ElementName="IsVerificouAdenda"  )]
      public bool gxTpr_Isverificouadenda
      {
         get {
            return gxTv_SdtSDTRepImpresa_Isverificouadenda ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Isverificouadenda = value;
            SetDirty("Isverificouadenda");
         }
      }

      [SoapElement(ElementName="Isverificoutotref" )]
      [XmlElement(ElementName="Isverificoutotref"  )]
      public bool gxTpr_Isverificoutotref
      {
         get {
            return gxTv_SdtSDTRepImpresa_Isverificoutotref ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Isverificoutotref = value;
            SetDirty("Isverificoutotref");
         }
      }

      [SoapElement(ElementName="Linhasquadroind" )]
      [XmlElement(ElementName="Linhasquadroind"  )]
      public short gxTpr_Linhasquadroind
      {
         get {
            return gxTv_SdtSDTRepImpresa_Linhasquadroind ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Linhasquadroind = value;
            SetDirty("Linhasquadroind");
         }
      }

      [SoapElement(ElementName="Pageultqrcode" )]
      [XmlElement(ElementName="Pageultqrcode"  )]
      public short gxTpr_Pageultqrcode
      {
         get {
            return gxTv_SdtSDTRepImpresa_Pageultqrcode ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Pageultqrcode = value;
            SetDirty("Pageultqrcode");
         }
      }

      [SoapElement(ElementName="ParFormatoV221" )]
      [XmlElement(ElementName="ParFormatoV221"  )]
      public string gxTpr_Parformatov221
      {
         get {
            return gxTv_SdtSDTRepImpresa_Parformatov221 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Parformatov221 = value;
            SetDirty("Parformatov221");
         }
      }

      [SoapElement(ElementName="ParFormatoV232" )]
      [XmlElement(ElementName="ParFormatoV232"  )]
      public string gxTpr_Parformatov232
      {
         get {
            return gxTv_SdtSDTRepImpresa_Parformatov232 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Parformatov232 = value;
            SetDirty("Parformatov232");
         }
      }

      [SoapElement(ElementName="ParFormatoV24" )]
      [XmlElement(ElementName="ParFormatoV24"  )]
      public string gxTpr_Parformatov24
      {
         get {
            return gxTv_SdtSDTRepImpresa_Parformatov24 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Parformatov24 = value;
            SetDirty("Parformatov24");
         }
      }

      [SoapElement(ElementName="ParFormatoV25" )]
      [XmlElement(ElementName="ParFormatoV25"  )]
      public string gxTpr_Parformatov25
      {
         get {
            return gxTv_SdtSDTRepImpresa_Parformatov25 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Parformatov25 = value;
            SetDirty("Parformatov25");
         }
      }

      [SoapElement(ElementName="ParUICotizacion" )]
      [XmlElement(ElementName="ParUICotizacion"  )]
      public decimal gxTpr_Paruicotizacion
      {
         get {
            return gxTv_SdtSDTRepImpresa_Paruicotizacion ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Paruicotizacion = value;
            SetDirty("Paruicotizacion");
         }
      }

      [SoapElement(ElementName="Qtdlinhasadenda" )]
      [XmlElement(ElementName="Qtdlinhasadenda"  )]
      public decimal gxTpr_Qtdlinhasadenda
      {
         get {
            return gxTv_SdtSDTRepImpresa_Qtdlinhasadenda ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Qtdlinhasadenda = value;
            SetDirty("Qtdlinhasadenda");
         }
      }

      [SoapElement(ElementName="Qtdtotallinhastotales" )]
      [XmlElement(ElementName="Qtdtotallinhastotales"  )]
      public decimal gxTpr_Qtdtotallinhastotales
      {
         get {
            return gxTv_SdtSDTRepImpresa_Qtdtotallinhastotales ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Qtdtotallinhastotales = value;
            SetDirty("Qtdtotallinhastotales");
         }
      }

      [SoapElement(ElementName="Qtdtotallinhastotref" )]
      [XmlElement(ElementName="Qtdtotallinhastotref"  )]
      public decimal gxTpr_Qtdtotallinhastotref
      {
         get {
            return gxTv_SdtSDTRepImpresa_Qtdtotallinhastotref ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Qtdtotallinhastotref = value;
            SetDirty("Qtdtotallinhastotref");
         }
      }

      [SoapElement(ElementName="SDTCFE001" )]
      [XmlElement(ElementName="SDTCFE001"  )]
      public SdtSDTCFE001 gxTpr_Sdtcfe001
      {
         get {
            if ( gxTv_SdtSDTRepImpresa_Sdtcfe001 == null )
            {
               // Created on first read with this instance's context. Because XmlSerializer reads
               // this property, XML output therefore always contains an SDTCFE001 element.
               gxTv_SdtSDTRepImpresa_Sdtcfe001 = new SdtSDTCFE001(context);
            }
            return gxTv_SdtSDTRepImpresa_Sdtcfe001 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Sdtcfe001 = value;
            SetDirty("Sdtcfe001");
         }
      }

      [SoapElement(ElementName="Tabela" )]
      [XmlElement(ElementName="Tabela"  )]
      public string gxTpr_Tabela
      {
         get {
            return gxTv_SdtSDTRepImpresa_Tabela ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Tabela = value;
            SetDirty("Tabela");
         }
      }

      [SoapElement(ElementName="TempDiretorio" )]
      [XmlElement(ElementName="TempDiretorio"  )]
      public string gxTpr_Tempdiretorio
      {
         get {
            return gxTv_SdtSDTRepImpresa_Tempdiretorio ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Tempdiretorio = value;
            SetDirty("Tempdiretorio");
         }
      }

      [SoapElement(ElementName="TESTE" )]
      [XmlElement(ElementName="TESTE"  )]
      public short gxTpr_Teste
      {
         get {
            return gxTv_SdtSDTRepImpresa_Teste ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Teste = value;
            SetDirty("Teste");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the eight string fields. The flags, shorts, decimals and both nested objects
      /// keep their current values, so this does not return a used instance to its starting state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRepImpresa_Filename = "";
         gxTv_SdtSDTRepImpresa_Filenameqrcode = "";
         gxTv_SdtSDTRepImpresa_Parformatov221 = "";
         gxTv_SdtSDTRepImpresa_Parformatov232 = "";
         gxTv_SdtSDTRepImpresa_Parformatov24 = "";
         gxTv_SdtSDTRepImpresa_Parformatov25 = "";
         gxTv_SdtSDTRepImpresa_Tabela = "";
         gxTv_SdtSDTRepImpresa_Tempdiretorio = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table for all instances of this class, made on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until the getter or the setter runs. ToJSON tests this field directly.
      /// </summary>
      protected SdtSDTRepImpresa_Empresa gxTv_SdtSDTRepImpresa_Empresa=null ;
      protected string gxTv_SdtSDTRepImpresa_Filename ;
      protected string gxTv_SdtSDTRepImpresa_Filenameqrcode ;
      protected bool gxTv_SdtSDTRepImpresa_Isqrcodefinal ;
      protected bool gxTv_SdtSDTRepImpresa_Isverificouadenda ;
      protected bool gxTv_SdtSDTRepImpresa_Isverificoutotref ;
      protected short gxTv_SdtSDTRepImpresa_Linhasquadroind ;
      protected short gxTv_SdtSDTRepImpresa_Pageultqrcode ;
      protected string gxTv_SdtSDTRepImpresa_Parformatov221 ;
      protected string gxTv_SdtSDTRepImpresa_Parformatov232 ;
      protected string gxTv_SdtSDTRepImpresa_Parformatov24 ;
      protected string gxTv_SdtSDTRepImpresa_Parformatov25 ;
      protected decimal gxTv_SdtSDTRepImpresa_Paruicotizacion ;
      protected decimal gxTv_SdtSDTRepImpresa_Qtdlinhasadenda ;
      protected decimal gxTv_SdtSDTRepImpresa_Qtdtotallinhastotales ;
      protected decimal gxTv_SdtSDTRepImpresa_Qtdtotallinhastotref ;
      /// <summary>
      /// Null until first read through gxTpr_Sdtcfe001 or until assigned; ToJSON omits it while it
      /// is null.
      /// </summary>
      protected SdtSDTCFE001 gxTv_SdtSDTRepImpresa_Sdtcfe001=null ;
      protected string gxTv_SdtSDTRepImpresa_Tabela ;
      protected string gxTv_SdtSDTRepImpresa_Tempdiretorio ;
      protected short gxTv_SdtSDTRepImpresa_Teste ;
      #endregion
   }
}
