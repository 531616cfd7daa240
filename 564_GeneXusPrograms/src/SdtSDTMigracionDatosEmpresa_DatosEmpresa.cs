/*
 * Holds one company record for a data-migration structure as a serializable user type. It has
 * string, short and long scalars plus nested child structures: Certificadodigital,
 * Configuraciones, DatosPerfil, Datospop3, Datossmtp and Tipoemision. The XML and SOAP attributes
 * on each gxTpr_ property fix the element names XmlSerializer uses, and ToJSON writes the same
 * names through AddObjectProperty from the base GxUserType. Every property setter records its
 * change with SetDirty. Child structures are created lazily by their getters with the stored
 * context, so which children reach the JSON depends on whether anything read or assigned them
 * before ToJSON ran.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names set here, with an empty namespace, are the XML names XmlSerializer
   /// reads and writes for this class; renaming them changes the XML that is produced and accepted.
   /// </summary>
   [XmlRoot(ElementName="SDTMigracionDatosEmpresa.DatosEmpresa")]
   [XmlType(TypeName="SDTMigracionDatosEmpresa.DatosEmpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosEmpresa_DatosEmpresa : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It sets the seven string fields
      /// to "" so their getters do not return null. It does not assign context, so children created
      /// lazily later are built with whatever context the base object holds. Numeric fields keep
      /// their default of 0 and child fields stay null.
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empcontriexonerado = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empemailresponsavelrut = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empgirmonemissor = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empnormaexoneracion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Emprazsocial = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empruc = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empsite = "";
      }

      /// <summary>
      /// Stores context before calling initialize so that children created later by the getters
      /// receive it; initialize then resets the string fields to "".
      /// </summary>
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static mapper table on the first call, then returns the string stored under
      /// value. A key with no entry gives null, because the Hashtable indexer returns null for
      /// absent keys. The table is shared by all instances of this class.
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
      /// Shortcut that serializes with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds one JSON property per member through AddObjectProperty. Child structures are tested
      /// on their backing fields rather than read through their gxTpr_ getters, because a getter
      /// would create an empty child and force it into the output. For example, a new instance
      /// gives EmpRuc as "" and EmpResAno as 0, with no Certificadodigital key. Once something
      /// reads gxTpr_Certificadodigital, that key appears with the child's own properties.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital != null )
         {
            AddObjectProperty("Certificadodigital", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones != null )
         {
            AddObjectProperty("Configuraciones", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datosperfil != null )
         {
            AddObjectProperty("DatosPerfil", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datosperfil, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 != null )
         {
            AddObjectProperty("Datospop3", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3, false);
         }
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp != null )
         {
            AddObjectProperty("Datossmtp", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp, false);
         }
         // Scalar members are always written, in this order, under the JSON names shown. These
         // names differ in case from the SetDirty keys, for example EmpRazSocial here against
         // Emprazsocial in the setter.
         AddObjectProperty("EmpContriExonerado", gxTpr_Empcontriexonerado, false);
         AddObjectProperty("EmpEmailResponsavelRUT", gxTpr_Empemailresponsavelrut, false);
         AddObjectProperty("EmpGirMonEmissor", gxTpr_Empgirmonemissor, false);
         AddObjectProperty("EmpNormaExoneracion", gxTpr_Empnormaexoneracion, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpResAno", gxTpr_Empresano, false);
         AddObjectProperty("EmpResDia", gxTpr_Empresdia, false);
         AddObjectProperty("EmpResMes", gxTpr_Empresmes, false);
         AddObjectProperty("EmpResNumero", gxTpr_Empresnumero, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSite", gxTpr_Empsite, false);
         AddObjectProperty("EmpStatus", gxTpr_Empstatus, false);
         // Tipoemision is written last and, like the other children, only when its field is not
         // null.
         if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision != null )
         {
            AddObjectProperty("Tipoemision", gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Child property pattern: the getter never returns null, because it creates a new child with
      /// this object's context on first read. The setter stores the given reference as it is,
      /// including null, then marks Certificadodigital dirty. After null is set, the next read
      /// creates a fresh empty child.
      /// </summary>
      [SoapElement(ElementName="Certificadodigital" )]
      [XmlElement(ElementName="Certificadodigital"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital gxTpr_Certificadodigital
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital = value;
            SetDirty("Certificadodigital");
         }
      }

      [SoapElement(ElementName="Configuraciones" )]
      [XmlElement(ElementName="Configuraciones"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones gxTpr_Configuraciones
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones = value;
            SetDirty("Configuraciones");
         }
      }

      /// <summary>
      /// The XML and JSON name is DatosPerfil, but the dirty key passed by the setter is
      /// Datosperfil.
      /// </summary>
      [SoapElement(ElementName="DatosPerfil" )]
      [XmlElement(ElementName="DatosPerfil"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil gxTpr_Datosperfil
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datosperfil == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datosperfil = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datosperfil ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datosperfil = value;
            SetDirty("Datosperfil");
         }
      }

      [SoapElement(ElementName="Datospop3" )]
      [XmlElement(ElementName="Datospop3"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 gxTpr_Datospop3
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 = value;
            SetDirty("Datospop3");
         }
      }

      [SoapElement(ElementName="Datossmtp" )]
      [XmlElement(ElementName="Datossmtp"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp gxTpr_Datossmtp
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp = value;
            SetDirty("Datossmtp");
         }
      }

      /// <summary>
      /// String property pattern: the getter returns the backing field, which the constructors and
      /// initialize set to "". The setter stores the value unchanged, including null, then calls
      /// SetDirty with the key spelled as in the property suffix.
      /// </summary>
      [SoapElement(ElementName="EmpContriExonerado" )]
      [XmlElement(ElementName="EmpContriExonerado"  )]
      public string gxTpr_Empcontriexonerado
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empcontriexonerado ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empcontriexonerado = value;
            SetDirty("Empcontriexonerado");
         }
      }

      [SoapElement(ElementName="EmpEmailResponsavelRUT" )]
      [XmlElement(ElementName="EmpEmailResponsavelRUT"  )]
      public string gxTpr_Empemailresponsavelrut
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empemailresponsavelrut ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empemailresponsavelrut = value;
            SetDirty("Empemailresponsavelrut");
         }
      }

      [SoapElement(ElementName="EmpGirMonEmissor" )]
      [XmlElement(ElementName="EmpGirMonEmissor"  )]
      public string gxTpr_Empgirmonemissor
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empgirmonemissor ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empgirmonemissor = value;
            SetDirty("Empgirmonemissor");
         }
      }

      [SoapElement(ElementName="EmpNormaExoneracion" )]
      [XmlElement(ElementName="EmpNormaExoneracion"  )]
      public string gxTpr_Empnormaexoneracion
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empnormaexoneracion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empnormaexoneracion = value;
            SetDirty("Empnormaexoneracion");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      /// <summary>
      /// The EmpRes year, day and month members are held as separate shorts and the number as a
      /// long. Nothing here checks their ranges, so any value, including the default 0, is accepted
      /// and serialized as it is.
      /// </summary>
      [SoapElement(ElementName="EmpResAno" )]
      [XmlElement(ElementName="EmpResAno"  )]
      public short gxTpr_Empresano
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresano ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresano = value;
            SetDirty("Empresano");
         }
      }

      [SoapElement(ElementName="EmpResDia" )]
      [XmlElement(ElementName="EmpResDia"  )]
      public short gxTpr_Empresdia
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresdia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresdia = value;
            SetDirty("Empresdia");
         }
      }

      [SoapElement(ElementName="EmpResMes" )]
      [XmlElement(ElementName="EmpResMes"  )]
      public short gxTpr_Empresmes
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresmes ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresmes = value;
            SetDirty("Empresmes");
         }
      }

      [SoapElement(ElementName="EmpResNumero" )]
      [XmlElement(ElementName="EmpResNumero"  )]
      public long gxTpr_Empresnumero
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresnumero ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresnumero = value;
            SetDirty("Empresnumero");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSite" )]
      [XmlElement(ElementName="EmpSite"  )]
      public string gxTpr_Empsite
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empsite ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empsite = value;
            SetDirty("Empsite");
         }
      }

      /// <summary>
      /// Defaults to 0 like the other numeric members, and ToJSON writes it even when it was never
      /// set.
      /// </summary>
      [SoapElement(ElementName="EmpStatus" )]
      [XmlElement(ElementName="EmpStatus"  )]
      public short gxTpr_Empstatus
      {
         get {
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empstatus ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empstatus = value;
            SetDirty("Empstatus");
         }
      }

      /// <summary>
      /// Same lazy pattern as the other children: reading creates a Tipoemision with this object's
      /// context, after which ToJSON includes it.
      /// </summary>
      [SoapElement(ElementName="Tipoemision" )]
      [XmlElement(ElementName="Tipoemision"  )]
      public SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision gxTpr_Tipoemision
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision == null )
            {
               gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision = new SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision(context);
            }
            return gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision ;
         }
         set {
            gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision = value;
            SetDirty("Tipoemision");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the seven string fields to "". It writes the fields directly, so no SetDirty
      /// call is made, and it leaves the numeric members and child references as they are. The
      /// context constructor calls it after storing context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empcontriexonerado = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empemailresponsavelrut = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empgirmonemissor = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empnormaexoneracion = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Emprazsocial = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empruc = "";
         gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empsite = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance of this class; JsonMap creates it on first use.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The six child fields start null and become non-null only through a getter or setter.
      /// ToJSON checks exactly this to decide whether to emit each child.
      /// </summary>
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Certificadodigital=null ;
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Configuraciones=null ;
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_DatosPerfil gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datosperfil=null ;
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3 gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datospop3=null ;
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Datossmtp=null ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empcontriexonerado ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empemailresponsavelrut ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empgirmonemissor ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empnormaexoneracion ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Emprazsocial ;
      /// <summary>
      /// The numeric fields rely on the C# default of 0; neither constructor nor initialize assigns
      /// them.
      /// </summary>
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresano ;
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresdia ;
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresmes ;
      protected long gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empresnumero ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empruc ;
      protected string gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empsite ;
      protected short gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Empstatus ;
      protected SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision gxTv_SdtSDTMigracionDatosEmpresa_DatosEmpresa_Tipoemision=null ;
      #endregion
   }
}
