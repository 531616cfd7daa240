/*
 * Stores twelve flat fields in one type and serializes all of them, whichever kind of row a caller
 * fills. Fields a row does not use keep their defaults: zero for the long and short numbers, and
 * an empty string for the five text fields, which both constructors set, directly or through
 * initialize. Each setter marks its property through SetDirty. The XML element names and the JSON
 * keys are the same strings, so a field renamed in one mapping must be renamed in the other to
 * keep the two formats aligned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A row of the licence activations of a month (pelnora172's grid), as pnuc646, pnuc667 and
   /// pnuc688 fill it: the partner with its totals of licences, head offices and branches, or one
   /// licensed branch with its company, RUT, code, DGI branch code and DorraVia type. No part holds it.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosActivacionesLicencias.Item")]
   [XmlType(TypeName="SDTDadosActivacionesLicencias.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosActivacionesLicencias_Item : GxUserType
   {
      /// <summary>
      /// Sets the text fields itself rather than calling initialize, since serializers build the
      /// item through this constructor without a context; the numbers stay at zero.
      /// </summary>
      public SdtSDTDadosActivacionesLicencias_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Socrazaosocial = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Emprazsocial = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Empruc = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Casaprincipal = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Empnomsucursal = "";
      }

      public SdtSDTDadosActivacionesLicencias_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // All twelve keys are written in declaration order, partner fields first and then company
         // and branch fields. A partner row therefore still carries EmpCodigo 0 and an empty
         // EmpRuc.
         AddObjectProperty("SocSequencial", gxTpr_Socsequencial, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         AddObjectProperty("LicCantidad", gxTpr_Liccantidad, false);
         AddObjectProperty("LicCantidadCas", gxTpr_Liccantidadcas, false);
         AddObjectProperty("LicCantidadSuc", gxTpr_Liccantidadsuc, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("CasaPrincipal", gxTpr_Casaprincipal, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("CodigoDGI", gxTpr_Codigodgi, false);
         AddObjectProperty("TipoDorraVia", gxTpr_Tipodorravia, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The sequence is a long, as is EmpCodigo, so identifiers above the 32-bit range are kept
      /// without loss.
      /// </summary>
      [SoapElement(ElementName="SocSequencial" )]
      [XmlElement(ElementName="SocSequencial"  )]
      public long gxTpr_Socsequencial
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Socsequencial ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Socsequencial = value;
            SetDirty("Socsequencial");
         }
      }

      /// <summary>
      /// Text setters accept null as given; only construction and initialize make these fields
      /// empty.
      /// </summary>
      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      /// <summary>
      /// Each count is stored independently as a long, and no setter relates the three. A caller
      /// that wants LicCantidad to match the sum of LicCantidadCas and LicCantidadSuc (for example
      /// 2 plus 3 giving 5) must set all three itself.
      /// </summary>
      [SoapElement(ElementName="LicCantidad" )]
      [XmlElement(ElementName="LicCantidad"  )]
      public long gxTpr_Liccantidad
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidad ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidad = value;
            SetDirty("Liccantidad");
         }
      }

      [SoapElement(ElementName="LicCantidadCas" )]
      [XmlElement(ElementName="LicCantidadCas"  )]
      public long gxTpr_Liccantidadcas
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidadcas ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidadcas = value;
            SetDirty("Liccantidadcas");
         }
      }

      [SoapElement(ElementName="LicCantidadSuc" )]
      [XmlElement(ElementName="LicCantidadSuc"  )]
      public long gxTpr_Liccantidadsuc
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidadsuc ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidadsuc = value;
            SetDirty("Liccantidadsuc");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Empruc ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// Held as text, not a flag, so it serializes as whatever string the caller set, which is an
      /// empty string by default.
      /// </summary>
      [SoapElement(ElementName="CasaPrincipal" )]
      [XmlElement(ElementName="CasaPrincipal"  )]
      public string gxTpr_Casaprincipal
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Casaprincipal ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Casaprincipal = value;
            SetDirty("Casaprincipal");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      /// <summary>
      /// CodigoDGI and TipoDorraVia are shorts, so values must fit in -32768 to 32767. Casting a
      /// larger int into them in unchecked code wraps the value rather than failing. At their
      /// default of zero they are still written to JSON.
      /// </summary>
      [SoapElement(ElementName="CodigoDGI" )]
      [XmlElement(ElementName="CodigoDGI"  )]
      public short gxTpr_Codigodgi
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Codigodgi ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Codigodgi = value;
            SetDirty("Codigodgi");
         }
      }

      [SoapElement(ElementName="TipoDorraVia" )]
      [XmlElement(ElementName="TipoDorraVia"  )]
      public short gxTpr_Tipodorravia
      {
         get {
            return gxTv_SdtSDTDadosActivacionesLicencias_Item_Tipodorravia ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesLicencias_Item_Tipodorravia = value;
            SetDirty("Tipodorravia");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five strings; the seven numeric fields rely on their zero defaults, so
      /// calling this again on a filled item leaves the numbers unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Socrazaosocial = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Emprazsocial = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Empruc = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Casaprincipal = "";
         gxTv_SdtSDTDadosActivacionesLicencias_Item_Empnomsucursal = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so the same lookup table serves every row; it starts empty on first use, and
      /// JsonMap returns null for any key it lacks.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can change them directly and bypass
      /// SetDirty, which only the property setters call.
      /// </summary>
      protected long gxTv_SdtSDTDadosActivacionesLicencias_Item_Socsequencial ;
      protected string gxTv_SdtSDTDadosActivacionesLicencias_Item_Socrazaosocial ;
      protected long gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidad ;
      protected long gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidadcas ;
      protected long gxTv_SdtSDTDadosActivacionesLicencias_Item_Liccantidadsuc ;
      protected long gxTv_SdtSDTDadosActivacionesLicencias_Item_Empcodigo ;
      protected string gxTv_SdtSDTDadosActivacionesLicencias_Item_Emprazsocial ;
      protected string gxTv_SdtSDTDadosActivacionesLicencias_Item_Empruc ;
      protected string gxTv_SdtSDTDadosActivacionesLicencias_Item_Casaprincipal ;
      protected string gxTv_SdtSDTDadosActivacionesLicencias_Item_Empnomsucursal ;
      protected short gxTv_SdtSDTDadosActivacionesLicencias_Item_Codigodgi ;
      protected short gxTv_SdtSDTDadosActivacionesLicencias_Item_Tipodorravia ;
      #endregion
   }
}
