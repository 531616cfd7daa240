/*
 * Carries one branch record for XML, SOAP and JSON transfer: twelve strings, three numbers of
 * different widths, a collection of code items and four nested objects. Each scalar property
 * stores into a protected field and calls SetDirty. The collection and object properties create
 * their value on first read, passing on this instance's context, and for the collection also the
 * item type name. ToJSON writes every scalar but writes each nested value only when its backing
 * field is non-null, so merely reading one of those getters before serializing changes the output.
 * Both constructors leave every string at "", so none is null until a caller assigns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosSucursal.DatosSucursal")]
   [XmlType(TypeName="SDTMigracionDatosSucursal.DatosSucursal" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosSucursal_DatosSucursal : GxUserType
   {
      /// <summary>
      /// The serializer calls this constructor and it never runs initialize, so it sets the twelve
      /// strings itself. This list must stay identical to the one in initialize, or a string field
      /// will differ depending on which constructor built the object.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empchaveacesso = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcidade = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdepartamento = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdomfiscal = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemailresponsavel = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemiinfadicional = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomcomercial = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomsucursal = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empruc = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucemlimpressao = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone2 = "";
      }

      /// <summary>
      /// Stores the context that the lazy getters hand to the collection and to the nested objects,
      /// then resets the strings through initialize. The numeric fields keep their zero defaults
      /// and the nested fields stay null.
      /// </summary>
      public SdtSDTMigracionDatosSucursal_DatosSucursal( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call, and all instances share it. A key missing from
      /// the table yields null from the Hashtable indexer.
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
      /// Keys come out in alphabetical order: CodigosSucursal and Configuraciones, then the fifteen
      /// scalars, then Licencia, Logotipos and Personalizaciondigitacion. For example, a new
      /// instance whose nested getters were never read emits only the fifteen scalar keys, with ""
      /// for each string and 0 for EmpCodigo, EmpLimiteCAE and EmpSucStatus. includeState is not
      /// read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The check is made on the field rather than the property, because the getter would
         // allocate an empty collection and force the key into the output.
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Codigossucursal != null )
         {
            AddObjectProperty("CodigosSucursal", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Codigossucursal, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones != null )
         {
            AddObjectProperty("Configuraciones", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones, false);
         }
         // Scalars are written unconditionally, empty strings and zeros included, so a consumer
         // cannot tell an unset value from an explicit "" or 0.
         AddObjectProperty("EmpChaveAcesso", gxTpr_Empchaveacesso, false);
         AddObjectProperty("EmpCidade", gxTpr_Empcidade, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpDepartamento", gxTpr_Empdepartamento, false);
         AddObjectProperty("EmpDomFiscal", gxTpr_Empdomfiscal, false);
         AddObjectProperty("EmpEmailResponsavel", gxTpr_Empemailresponsavel, false);
         AddObjectProperty("EmpEmiInfAdicional", gxTpr_Empemiinfadicional, false);
         AddObjectProperty("EmpLimiteCAE", gxTpr_Emplimitecae, false);
         AddObjectProperty("EmpNomComercial", gxTpr_Empnomcomercial, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSucEmlImpressao", gxTpr_Empsucemlimpressao, false);
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("EmpTelefone", gxTpr_Emptelefone, false);
         AddObjectProperty("EmpTelefone2", gxTpr_Emptelefone2, false);
         // The same field-null rule covers the three trailing objects. A child created only
         // because something read its getter is still emitted, even when every value inside it is
         // empty.
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia != null )
         {
            AddObjectProperty("Licencia", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos != null )
         {
            AddObjectProperty("Logotipos", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos, false);
         }
         if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion != null )
         {
            AddObjectProperty("Personalizaciondigitacion", gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML, XmlArray wraps the items in one CodigosSucursal element, and each item is named
      /// CodigosSucursalItem and marked as not nillable.
      /// </summary>
      [SoapElement(ElementName="CodigosSucursal" )]
      [XmlArray(ElementName="CodigosSucursal"  )]
      [XmlArrayItemAttribute(ElementName="CodigosSucursalItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem> gxTpr_Codigossucursal
      {
         get {
            // The new collection receives this instance's context and the same dotted type name
            // that the item class declares in its XmlType. Reading through the property therefore
            // never returns null.
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Codigossucursal == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Codigossucursal = new GXBaseCollection<SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem>( context, "SDTMigracionDatosSucursal.DatosSucursal.CodigosSucursalItem", "");
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Codigossucursal ;
         }
         // Assigning null is accepted. The next read then replaces it with a new empty collection.
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Codigossucursal = value;
            SetDirty("Codigossucursal");
         }
      }

      [SoapElement(ElementName="Configuraciones" )]
      [XmlElement(ElementName="Configuraciones"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones gxTpr_Configuraciones
      {
         // Creates the Configuraciones child on first read using this instance's context. If the
         // constructor without a context built this instance, the child receives an unset context.
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones = new SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones = value;
            SetDirty("Configuraciones");
         }
      }

      [SoapElement(ElementName="EmpChaveAcesso" )]
      [XmlElement(ElementName="EmpChaveAcesso"  )]
      public string gxTpr_Empchaveacesso
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empchaveacesso ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empchaveacesso = value;
            SetDirty("Empchaveacesso");
         }
      }

      [SoapElement(ElementName="EmpCidade" )]
      [XmlElement(ElementName="EmpCidade"  )]
      public string gxTpr_Empcidade
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcidade ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcidade = value;
            SetDirty("Empcidade");
         }
      }

      /// <summary>
      /// This is a long, so it is the widest number in the record. The other numbers are int
      /// (EmpLimiteCAE) and short (EmpSucStatus).
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpDepartamento" )]
      [XmlElement(ElementName="EmpDepartamento"  )]
      public string gxTpr_Empdepartamento
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdepartamento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdepartamento = value;
            SetDirty("Empdepartamento");
         }
      }

      [SoapElement(ElementName="EmpDomFiscal" )]
      [XmlElement(ElementName="EmpDomFiscal"  )]
      public string gxTpr_Empdomfiscal
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdomfiscal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdomfiscal = value;
            SetDirty("Empdomfiscal");
         }
      }

      [SoapElement(ElementName="EmpEmailResponsavel" )]
      [XmlElement(ElementName="EmpEmailResponsavel"  )]
      public string gxTpr_Empemailresponsavel
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemailresponsavel ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemailresponsavel = value;
            SetDirty("Empemailresponsavel");
         }
      }

      [SoapElement(ElementName="EmpEmiInfAdicional" )]
      [XmlElement(ElementName="EmpEmiInfAdicional"  )]
      public string gxTpr_Empemiinfadicional
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemiinfadicional ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemiinfadicional = value;
            SetDirty("Empemiinfadicional");
         }
      }

      /// <summary>
      /// Being an int, this value ranges from -2147483648 to 2147483647, and the setter stores any
      /// value in that range as given.
      /// </summary>
      [SoapElement(ElementName="EmpLimiteCAE" )]
      [XmlElement(ElementName="EmpLimiteCAE"  )]
      public int gxTpr_Emplimitecae
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emplimitecae ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emplimitecae = value;
            SetDirty("Emplimitecae");
         }
      }

      [SoapElement(ElementName="EmpNomComercial" )]
      [XmlElement(ElementName="EmpNomComercial"  )]
      public string gxTpr_Empnomcomercial
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomcomercial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomcomercial = value;
            SetDirty("Empnomcomercial");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empruc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSucEmlImpressao" )]
      [XmlElement(ElementName="EmpSucEmlImpressao"  )]
      public string gxTpr_Empsucemlimpressao
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucemlimpressao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucemlimpressao = value;
            SetDirty("Empsucemlimpressao");
         }
      }

      /// <summary>
      /// Being a short, this value is limited to -32768..32767. A wider value must be narrowed by
      /// the caller before assignment.
      /// </summary>
      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucstatus ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      [SoapElement(ElementName="EmpTelefone" )]
      [XmlElement(ElementName="EmpTelefone"  )]
      public string gxTpr_Emptelefone
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone = value;
            SetDirty("Emptelefone");
         }
      }

      [SoapElement(ElementName="EmpTelefone2" )]
      [XmlElement(ElementName="EmpTelefone2"  )]
      public string gxTpr_Emptelefone2
      {
         get {
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone2 ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone2 = value;
            SetDirty("Emptelefone2");
         }
      }

      [SoapElement(ElementName="Licencia" )]
      [XmlElement(ElementName="Licencia"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia gxTpr_Licencia
      {
         // Same on-demand pattern as Configuraciones: the first read creates the object, and after
         // that the field is non-null, so ToJSON will include Licencia.
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia = new SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia = value;
            SetDirty("Licencia");
         }
      }

      [SoapElement(ElementName="Logotipos" )]
      [XmlElement(ElementName="Logotipos"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos gxTpr_Logotipos
      {
         // Reading gxTpr_Logotipos for any reason, even just to check it, causes Logotipos to be
         // written by the next ToJSON.
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos = new SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos = value;
            SetDirty("Logotipos");
         }
      }

      [SoapElement(ElementName="Personalizaciondigitacion" )]
      [XmlElement(ElementName="Personalizaciondigitacion"  )]
      public SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion gxTpr_Personalizaciondigitacion
      {
         // The first read creates an empty Personalizaciondigitacion. A null assigned through the
         // setter is replaced by a fresh object on the next read.
         get {
            if ( gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion == null )
            {
               gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion = new SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion(context);
            }
            return gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion ;
         }
         set {
            gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion = value;
            SetDirty("Personalizaciondigitacion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the twelve strings. The three numbers, the collection and the nested objects
      /// are not touched, so calling this on an instance in use keeps their values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empchaveacesso = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcidade = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdepartamento = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdomfiscal = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemailresponsavel = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemiinfadicional = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomcomercial = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomsucursal = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empruc = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucemlimpressao = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone = "";
         gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone2 = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single table serves every instance of this class. It is created on the first
      /// JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The collection and nested-object fields start null, and ToJSON reads null as "leave this
      /// key out".
      /// </summary>
      protected GXBaseCollection<SdtSDTMigracionDatosSucursal_DatosSucursal_CodigosSucursalItem> gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Codigossucursal=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Configuraciones=null ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empchaveacesso ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcidade ;
      /// <summary>
      /// Backing fields for the three numbers start at zero, and nothing in this class assigns them
      /// other than their setters.
      /// </summary>
      protected long gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empcodigo ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdepartamento ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empdomfiscal ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemailresponsavel ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empemiinfadicional ;
      protected int gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emplimitecae ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomcomercial ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empnomsucursal ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empruc ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucemlimpressao ;
      protected short gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Empsucstatus ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone ;
      protected string gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Emptelefone2 ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Licencia=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Logotipos=null ;
      protected SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion gxTv_SdtSDTMigracionDatosSucursal_DatosSucursal_Personalizaciondigitacion=null ;
      #endregion
   }
}
