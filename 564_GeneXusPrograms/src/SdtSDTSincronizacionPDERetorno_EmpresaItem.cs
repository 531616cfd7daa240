/*
 * Holds one record of ten text values and eight short or long numbers, including an error code and
 * an error text, all readable by XML, SOAP and JSON serialization. Every property is a plain field
 * wrapper: its setter stores the value and passes the property name to SetDirty. ToJSON writes all
 * eighteen values in a fixed order with no conditional keys. The parameterless constructor and
 * initialize both give every text field an empty string. Nothing in the type converts, validates
 * or links values; it only carries them between code and the serialized forms.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizacionPDERetorno.EmpresaItem")]
   [XmlType(TypeName="SDTSincronizacionPDERetorno.EmpresaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizacionPDERetorno_EmpresaItem : GxUserType
   {
      /// <summary>
      /// The ten text fields are set to empty strings so the getters do not return null. The eight
      /// numeric fields rely on their default of 0.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_EmpresaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerarquivo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cercontrasena = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerfchvencimiento = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empcontriexonerado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empivaaldia = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empnormaexoneracion = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Emprazsocial = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empruc = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empsite = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errordsc = "";
      }

      /// <summary>
      /// Keeps the caller's context and then calls initialize, which assigns the same ten empty
      /// strings as the parameterless constructor.
      /// </summary>
      public SdtSDTSincronizacionPDERetorno_EmpresaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The table is static, so it is built once on the first lookup and then shared. Nothing
         // in this type adds keys, so every call returns null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         // Passes true for includeState, which the overload does not read.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Keys are written in the order below and none is skipped, so zero numbers and empty
         // strings also appear in the output.
         AddObjectProperty("CerArquivo", gxTpr_Cerarquivo, false);
         AddObjectProperty("CerContrasena", gxTpr_Cercontrasena, false);
         // CerFchVencimiento is a plain string, so it is written as stored with no DateTimeUtil
         // conversion.
         AddObjectProperty("CerFchVencimiento", gxTpr_Cerfchvencimiento, false);
         AddObjectProperty("CerSequencial", gxTpr_Cersequencial, false);
         AddObjectProperty("CerVerDados", gxTpr_Cerverdados, false);
         AddObjectProperty("EmpContriExonerado", gxTpr_Empcontriexonerado, false);
         AddObjectProperty("EmpIvaAlDia", gxTpr_Empivaaldia, false);
         AddObjectProperty("EmpNormaExoneracion", gxTpr_Empnormaexoneracion, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpResAno", gxTpr_Empresano, false);
         AddObjectProperty("EmpResNumero", gxTpr_Empresnumero, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSite", gxTpr_Empsite, false);
         AddObjectProperty("EmpStatus", gxTpr_Empstatus, false);
         AddObjectProperty("EmpVerDados", gxTpr_Empverdados, false);
         // The error code and text are written alongside the other values rather than replacing
         // them, so one record carries its data and its error fields together.
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("EsqAmbiente", gxTpr_Esqambiente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Setters do not trim, check length or reject null. A null assigned here is kept and later
      /// handed to AddObjectProperty as null.
      /// </summary>
      [SoapElement(ElementName="CerArquivo" )]
      [XmlElement(ElementName="CerArquivo"  )]
      public string gxTpr_Cerarquivo
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerarquivo ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerarquivo = value;
            SetDirty("Cerarquivo");
         }
      }

      [SoapElement(ElementName="CerContrasena" )]
      [XmlElement(ElementName="CerContrasena"  )]
      public string gxTpr_Cercontrasena
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cercontrasena ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cercontrasena = value;
            SetDirty("Cercontrasena");
         }
      }

      /// <summary>
      /// Holds its value as text, so whatever format the source supplies is kept unparsed.
      /// </summary>
      [SoapElement(ElementName="CerFchVencimiento" )]
      [XmlElement(ElementName="CerFchVencimiento"  )]
      public string gxTpr_Cerfchvencimiento
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerfchvencimiento ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerfchvencimiento = value;
            SetDirty("Cerfchvencimiento");
         }
      }

      [SoapElement(ElementName="CerSequencial" )]
      [XmlElement(ElementName="CerSequencial"  )]
      public long gxTpr_Cersequencial
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cersequencial ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cersequencial = value;
            SetDirty("Cersequencial");
         }
      }

      [SoapElement(ElementName="CerVerDados" )]
      [XmlElement(ElementName="CerVerDados"  )]
      public long gxTpr_Cerverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerverdados = value;
            SetDirty("Cerverdados");
         }
      }

      [SoapElement(ElementName="EmpContriExonerado" )]
      [XmlElement(ElementName="EmpContriExonerado"  )]
      public string gxTpr_Empcontriexonerado
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empcontriexonerado ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empcontriexonerado = value;
            SetDirty("Empcontriexonerado");
         }
      }

      /// <summary>
      /// Empivaaldia and Empcontriexonerado are held as strings, so any text is accepted and
      /// written unchanged.
      /// </summary>
      [SoapElement(ElementName="EmpIvaAlDia" )]
      [XmlElement(ElementName="EmpIvaAlDia"  )]
      public string gxTpr_Empivaaldia
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empivaaldia ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empivaaldia = value;
            SetDirty("Empivaaldia");
         }
      }

      [SoapElement(ElementName="EmpNormaExoneracion" )]
      [XmlElement(ElementName="EmpNormaExoneracion"  )]
      public string gxTpr_Empnormaexoneracion
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empnormaexoneracion ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empnormaexoneracion = value;
            SetDirty("Empnormaexoneracion");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      /// <summary>
      /// EmpResAno is a short, so it holds -32768 to 32767, while EmpResNumero beside it is a long.
      /// </summary>
      [SoapElement(ElementName="EmpResAno" )]
      [XmlElement(ElementName="EmpResAno"  )]
      public short gxTpr_Empresano
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empresano ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empresano = value;
            SetDirty("Empresano");
         }
      }

      [SoapElement(ElementName="EmpResNumero" )]
      [XmlElement(ElementName="EmpResNumero"  )]
      public long gxTpr_Empresnumero
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empresnumero ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empresnumero = value;
            SetDirty("Empresnumero");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empruc ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSite" )]
      [XmlElement(ElementName="EmpSite"  )]
      public string gxTpr_Empsite
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empsite ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empsite = value;
            SetDirty("Empsite");
         }
      }

      /// <summary>
      /// Status, error code and EsqAmbiente are short codes, and nothing here limits them to a set
      /// of allowed values.
      /// </summary>
      [SoapElement(ElementName="EmpStatus" )]
      [XmlElement(ElementName="EmpStatus"  )]
      public short gxTpr_Empstatus
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empstatus ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empstatus = value;
            SetDirty("Empstatus");
         }
      }

      /// <summary>
      /// EmpVerDados and CerVerDados are separate long values, each stored and flagged on its own.
      /// Nothing here ties one to the other.
      /// </summary>
      [SoapElement(ElementName="EmpVerDados" )]
      [XmlElement(ElementName="EmpVerDados"  )]
      public long gxTpr_Empverdados
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empverdados ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empverdados = value;
            SetDirty("Empverdados");
         }
      }

      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errorcode ;
         }
         set {
            // The dirty key is Errorcode, the property suffix, not the element name ErrorCode. The
            // same naming holds for every SetDirty call in this type.
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      /// <summary>
      /// ErrorDsc starts as an empty string and is written by ToJSON even when ErrorCode is 0.
      /// </summary>
      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      [SoapElement(ElementName="EsqAmbiente" )]
      [XmlElement(ElementName="EsqAmbiente"  )]
      public short gxTpr_Esqambiente
      {
         // A short with no range check. Whatever is assigned here is written by ToJSON as the
         // final key.
         get {
            return gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Esqambiente ;
         }
         set {
            gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Esqambiente = value;
            SetDirty("Esqambiente");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the ten text fields. The eight numeric values keep whatever was assigned, so
      /// on a used instance this is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerarquivo = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cercontrasena = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerfchvencimiento = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empcontriexonerado = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empivaaldia = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empnormaexoneracion = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Emprazsocial = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empruc = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empsite = "";
         gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One static table for all instances, and nothing in this type fills it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerarquivo ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cercontrasena ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerfchvencimiento ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cersequencial ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Cerverdados ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empcontriexonerado ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empivaaldia ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empnormaexoneracion ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Emprazsocial ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empresano ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empresnumero ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empruc ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empsite ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empstatus ;
      protected long gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Empverdados ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errorcode ;
      protected string gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Errordsc ;
      protected short gxTv_SdtSDTSincronizacionPDERetorno_EmpresaItem_Esqambiente ;
      #endregion
   }
}
