/*
 * Carries one record of eleven scalar values plus a MotivosRechazo collection of
 * SdtSDTENT001Selecionadas_CFE_Motivo entries, for XML, SOAP and JSON. The scalars are EmpRuc,
 * EntCodDGISucursal, ENTEmiEmail, EntEmiRazSocial, EntIdEmisor, EntIdRespuesta, EntNumero,
 * EntRucEmi, EntSerie, EntTipo and StatusAceptacionUsuario. Scalar setters store the value and
 * call SetDirty. The collection is created on first read, and ToJSON writes it only if it already
 * exists. The six strings start empty in both constructors, and the numbers start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name is the bare CFE. The Motivo entries, by contrast, are registered under
   /// the longer SDTENT001Selecionadas.CFE.Motivo type-name string.
   /// </summary>
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTENT001Selecionadas_CFE : GxUserType
   {
      /// <summary>
      /// Gives the six strings the same empty defaults as initialize, because the serializer
      /// constructs through this path without a context.
      /// </summary>
      public SdtSDTENT001Selecionadas_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTENT001Selecionadas_CFE_Empruc = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entemiemail = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entemirazsocial = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entrucemi = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entserie = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Statusaceptacionusuario = "";
      }

      /// <summary>
      /// Stores the context so the MotivosRechazo collection, created lazily, can be built with it.
      /// </summary>
      public SdtSDTENT001Selecionadas_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper gets no entries in this class, so the lookup returns null for every name.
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
      /// Keys follow the XML element names, including the uppercase ENTEmiEmail. That key differs
      /// from the Ent prefix of the other keys and from its dirty name Entemiemail.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EntCodDGISucursal", gxTpr_Entcoddgisucursal, false);
         AddObjectProperty("ENTEmiEmail", gxTpr_Entemiemail, false);
         AddObjectProperty("EntEmiRazSocial", gxTpr_Entemirazsocial, false);
         AddObjectProperty("EntIdEmisor", gxTpr_Entidemisor, false);
         AddObjectProperty("EntIdRespuesta", gxTpr_Entidrespuesta, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntRucEmi", gxTpr_Entrucemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         // Checks the field rather than gxTpr_Motivosrechazo, because that getter would create an
         // empty collection and the MotivosRechazo key would then always appear.
         if ( gxTv_SdtSDTENT001Selecionadas_CFE_Motivosrechazo != null )
         {
            AddObjectProperty("MotivosRechazo", gxTv_SdtSDTENT001Selecionadas_CFE_Motivosrechazo, false);
         }
         AddObjectProperty("StatusAceptacionUsuario", gxTpr_Statusaceptacionusuario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Empruc ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// EntCodDGISucursal and EntTipo are short, EntNumero is int, and EntIdEmisor and
      /// EntIdRespuesta are long. Assigning a wider value needs a cast that can overflow; for
      /// example, 40000 cast to short becomes -25536.
      /// </summary>
      [SoapElement(ElementName="EntCodDGISucursal" )]
      [XmlElement(ElementName="EntCodDGISucursal"  )]
      public short gxTpr_Entcoddgisucursal
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entcoddgisucursal = value;
            SetDirty("Entcoddgisucursal");
         }
      }

      [SoapElement(ElementName="ENTEmiEmail" )]
      [XmlElement(ElementName="ENTEmiEmail"  )]
      public string gxTpr_Entemiemail
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entemiemail ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entemiemail = value;
            SetDirty("Entemiemail");
         }
      }

      [SoapElement(ElementName="EntEmiRazSocial" )]
      [XmlElement(ElementName="EntEmiRazSocial"  )]
      public string gxTpr_Entemirazsocial
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entemirazsocial ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entemirazsocial = value;
            SetDirty("Entemirazsocial");
         }
      }

      [SoapElement(ElementName="EntIdEmisor" )]
      [XmlElement(ElementName="EntIdEmisor"  )]
      public long gxTpr_Entidemisor
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entidemisor ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entidemisor = value;
            SetDirty("Entidemisor");
         }
      }

      [SoapElement(ElementName="EntIdRespuesta" )]
      [XmlElement(ElementName="EntIdRespuesta"  )]
      public long gxTpr_Entidrespuesta
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entidrespuesta ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entidrespuesta = value;
            SetDirty("Entidrespuesta");
         }
      }

      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entnumero ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntRucEmi" )]
      [XmlElement(ElementName="EntRucEmi"  )]
      public string gxTpr_Entrucemi
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entrucemi ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entrucemi = value;
            SetDirty("Entrucemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Entserie ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Entserie = value;
            SetDirty("Entserie");
         }
      }

      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Enttipo ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      /// <summary>
      /// Written as a MotivosRechazo wrapper with one Motivo element per entry. With
      /// IsNullable=false, no nil element is written for a null entry.
      /// </summary>
      [SoapElement(ElementName="MotivosRechazo" )]
      [XmlArray(ElementName="MotivosRechazo"  )]
      [XmlArrayItemAttribute(ElementName="Motivo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTENT001Selecionadas_CFE_Motivo> gxTpr_Motivosrechazo
      {
         get {
            if ( gxTv_SdtSDTENT001Selecionadas_CFE_Motivosrechazo == null )
            {
               // Built with this instance's context and the type-name string of the Motivo
               // entries, so reading the property never returns null.
               gxTv_SdtSDTENT001Selecionadas_CFE_Motivosrechazo = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE_Motivo>( context, "SDTENT001Selecionadas.CFE.Motivo", "");
            }
            return gxTv_SdtSDTENT001Selecionadas_CFE_Motivosrechazo ;
         }
         // Assigning null is allowed. ToJSON then leaves the key out until the next read recreates
         // an empty collection.
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Motivosrechazo = value;
            SetDirty("Motivosrechazo");
         }
      }

      /// <summary>
      /// Held as a string and initialized to an empty string in both constructors.
      /// </summary>
      [SoapElement(ElementName="StatusAceptacionUsuario" )]
      [XmlElement(ElementName="StatusAceptacionUsuario"  )]
      public string gxTpr_Statusaceptacionusuario
      {
         get {
            return gxTv_SdtSDTENT001Selecionadas_CFE_Statusaceptacionusuario ;
         }
         set {
            gxTv_SdtSDTENT001Selecionadas_CFE_Statusaceptacionusuario = value;
            SetDirty("Statusaceptacionusuario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings. The numeric fields and the collection keep their values,
      /// which are zero and null when called from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTENT001Selecionadas_CFE_Empruc = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entemiemail = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entemirazsocial = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entrucemi = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Entserie = "";
         gxTv_SdtSDTENT001Selecionadas_CFE_Statusaceptacionusuario = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one lazily created table is shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Empruc ;
      protected short gxTv_SdtSDTENT001Selecionadas_CFE_Entcoddgisucursal ;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Entemiemail ;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Entemirazsocial ;
      protected long gxTv_SdtSDTENT001Selecionadas_CFE_Entidemisor ;
      protected long gxTv_SdtSDTENT001Selecionadas_CFE_Entidrespuesta ;
      protected int gxTv_SdtSDTENT001Selecionadas_CFE_Entnumero ;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Entrucemi ;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Entserie ;
      protected short gxTv_SdtSDTENT001Selecionadas_CFE_Enttipo ;
      /// <summary>
      /// While this is null, ToJSON writes no MotivosRechazo key.
      /// </summary>
      protected GXBaseCollection<SdtSDTENT001Selecionadas_CFE_Motivo> gxTv_SdtSDTENT001Selecionadas_CFE_Motivosrechazo=null ;
      protected string gxTv_SdtSDTENT001Selecionadas_CFE_Statusaceptacionusuario ;
      #endregion
   }
}
