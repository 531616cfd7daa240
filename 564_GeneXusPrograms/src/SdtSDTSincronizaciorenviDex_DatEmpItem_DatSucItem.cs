/*
 * Holds one branch entry of a company and is the item type of the DatosSucursal list: location and
 * name strings, an email, a partner key, several short status codes, a long company code, two
 * flags and a nested list of branch billing rows. Callers fill it through the gxTpr_ setters, each
 * of which passes its own name to SetDirty. It leaves through ToJSON or XML/SOAP serialization
 * under the element names on each property. The nested list is created on first read using the
 * stored context, so the context constructor gives it one when entries are built in code.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSincronizaciorenviDex.DatEmpItem.DatSucItem")]
   [XmlType(TypeName="SDTSincronizaciorenviDex.DatEmpItem.DatSucItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem : GxUserType
   {
      /// <summary>
      /// Sets to empty the same seven strings that initialize does, so both constructors give empty
      /// strings rather than null. The numeric and flag fields start at 0 and false, and context is
      /// left unset.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucciudad = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucclavesocio = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucdepartamento = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucemailresponsable = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucmodcomsigla = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomcomercial = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomsucursal = "";
      }

      /// <summary>
      /// Context is stored before initialize so it is in place for the lazily created
      /// Datosfacturacionsuc collection.
      /// </summary>
      public SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static and is never filled in this class, so this returns null for
      /// any key.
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
      /// Datosfacturacionsuc is emitted only when its backing field is non-null. Every other field
      /// is written unconditionally, so unset strings appear as empty, unset numbers as 0 and unset
      /// flags as false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Datosfacturacionsuc != null )
         {
            AddObjectProperty("Datosfacturacionsuc", gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Datosfacturacionsuc, false);
         }
         AddObjectProperty("InsSucAmbiente", gxTpr_Inssucambiente, false);
         AddObjectProperty("InsSucCiudad", gxTpr_Inssucciudad, false);
         AddObjectProperty("InsSucClaveSocio", gxTpr_Inssucclavesocio, false);
         // The JSON keys use the same spelling as the XML element names, for example
         // InsSucCodDGIActual for gxTpr_Inssuccoddgiactual, so changing only one side makes the
         // two formats disagree.
         AddObjectProperty("InsSucCodDGIActual", gxTpr_Inssuccoddgiactual, false);
         AddObjectProperty("InsSucDepartamento", gxTpr_Inssucdepartamento, false);
         AddObjectProperty("InsSucEmailResponsable", gxTpr_Inssucemailresponsable, false);
         AddObjectProperty("InsSucEmpCodigo", gxTpr_Inssucempcodigo, false);
         AddObjectProperty("InsSucModComSigla", gxTpr_Inssucmodcomsigla, false);
         AddObjectProperty("InsSucNomComercial", gxTpr_Inssucnomcomercial, false);
         AddObjectProperty("InsSucNomSucursal", gxTpr_Inssucnomsucursal, false);
         AddObjectProperty("InsSucStatus", gxTpr_Inssucstatus, false);
         AddObjectProperty("InsSucStatusSolLicencia", gxTpr_Inssucstatussollicencia, false);
         AddObjectProperty("InsSucTienePDEEmision", gxTpr_Inssuctienepdeemision, false);
         AddObjectProperty("InsSucTienePDEImpresion", gxTpr_Inssuctienepdeimpresion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Serialized as a Datosfacturacionsuc array whose entries are DatFacSucItem elements.
      /// </summary>
      [SoapElement(ElementName="Datosfacturacionsuc" )]
      [XmlArray(ElementName="Datosfacturacionsuc"  )]
      [XmlArrayItemAttribute(ElementName="DatFacSucItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem> gxTpr_Datosfacturacionsuc
      {
         // The first get allocates an empty collection with the item name
         // SDTSincronizaciorenviDex.DatEmpItem.DatSucItem.DatFacSucItem and the current context.
         // From then on ToJSON includes the list, even when it is empty.
         get {
            if ( gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Datosfacturacionsuc == null )
            {
               gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Datosfacturacionsuc = new GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem>( context, "SDTSincronizaciorenviDex.DatEmpItem.DatSucItem.DatFacSucItem", "");
            }
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Datosfacturacionsuc ;
         }
         // Assigning null is accepted: ToJSON then skips the list, and the next get creates a new
         // empty one.
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Datosfacturacionsuc = value;
            SetDirty("Datosfacturacionsuc");
         }
      }

      /// <summary>
      /// InsSucAmbiente is a short that defaults to 0, and the property enforces no range.
      /// </summary>
      [SoapElement(ElementName="InsSucAmbiente" )]
      [XmlElement(ElementName="InsSucAmbiente"  )]
      public short gxTpr_Inssucambiente
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucambiente ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucambiente = value;
            SetDirty("Inssucambiente");
         }
      }

      /// <summary>
      /// InsSucCiudad and the other string properties accept null through their setters; only the
      /// constructors and initialize set them to empty.
      /// </summary>
      [SoapElement(ElementName="InsSucCiudad" )]
      [XmlElement(ElementName="InsSucCiudad"  )]
      public string gxTpr_Inssucciudad
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucciudad ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucciudad = value;
            SetDirty("Inssucciudad");
         }
      }

      [SoapElement(ElementName="InsSucClaveSocio" )]
      [XmlElement(ElementName="InsSucClaveSocio"  )]
      public string gxTpr_Inssucclavesocio
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucclavesocio ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucclavesocio = value;
            SetDirty("Inssucclavesocio");
         }
      }

      /// <summary>
      /// A short code that defaults to 0 and is stored as given, with no validation.
      /// </summary>
      [SoapElement(ElementName="InsSucCodDGIActual" )]
      [XmlElement(ElementName="InsSucCodDGIActual"  )]
      public short gxTpr_Inssuccoddgiactual
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuccoddgiactual ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuccoddgiactual = value;
            SetDirty("Inssuccoddgiactual");
         }
      }

      [SoapElement(ElementName="InsSucDepartamento" )]
      [XmlElement(ElementName="InsSucDepartamento"  )]
      public string gxTpr_Inssucdepartamento
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucdepartamento ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucdepartamento = value;
            SetDirty("Inssucdepartamento");
         }
      }

      /// <summary>
      /// The email is stored as given, with no format check.
      /// </summary>
      [SoapElement(ElementName="InsSucEmailResponsable" )]
      [XmlElement(ElementName="InsSucEmailResponsable"  )]
      public string gxTpr_Inssucemailresponsable
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucemailresponsable ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucemailresponsable = value;
            SetDirty("Inssucemailresponsable");
         }
      }

      /// <summary>
      /// InsSucEmpCodigo is a long, wider than the short codes around it, and is 0 when never set.
      /// </summary>
      [SoapElement(ElementName="InsSucEmpCodigo" )]
      [XmlElement(ElementName="InsSucEmpCodigo"  )]
      public long gxTpr_Inssucempcodigo
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucempcodigo ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucempcodigo = value;
            SetDirty("Inssucempcodigo");
         }
      }

      /// <summary>
      /// InsSucModComSigla is plain text that both constructors reset to empty.
      /// </summary>
      [SoapElement(ElementName="InsSucModComSigla" )]
      [XmlElement(ElementName="InsSucModComSigla"  )]
      public string gxTpr_Inssucmodcomsigla
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucmodcomsigla ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucmodcomsigla = value;
            SetDirty("Inssucmodcomsigla");
         }
      }

      [SoapElement(ElementName="InsSucNomComercial" )]
      [XmlElement(ElementName="InsSucNomComercial"  )]
      public string gxTpr_Inssucnomcomercial
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomcomercial ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomcomercial = value;
            SetDirty("Inssucnomcomercial");
         }
      }

      /// <summary>
      /// InsSucNomSucursal and InsSucNomComercial are independent strings; neither is derived from
      /// the other.
      /// </summary>
      [SoapElement(ElementName="InsSucNomSucursal" )]
      [XmlElement(ElementName="InsSucNomSucursal"  )]
      public string gxTpr_Inssucnomsucursal
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomsucursal ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomsucursal = value;
            SetDirty("Inssucnomsucursal");
         }
      }

      /// <summary>
      /// InsSucStatus and InsSucStatusSolLicencia are separate shorts: setting one leaves the other
      /// untouched, and ToJSON writes both.
      /// </summary>
      [SoapElement(ElementName="InsSucStatus" )]
      [XmlElement(ElementName="InsSucStatus"  )]
      public short gxTpr_Inssucstatus
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucstatus ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucstatus = value;
            SetDirty("Inssucstatus");
         }
      }

      [SoapElement(ElementName="InsSucStatusSolLicencia" )]
      [XmlElement(ElementName="InsSucStatusSolLicencia"  )]
      public short gxTpr_Inssucstatussollicencia
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucstatussollicencia ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucstatussollicencia = value;
            SetDirty("Inssucstatussollicencia");
         }
      }

      /// <summary>
      /// The two PDE flags are independent booleans that default to false.
      /// </summary>
      [SoapElement(ElementName="InsSucTienePDEEmision" )]
      [XmlElement(ElementName="InsSucTienePDEEmision"  )]
      public bool gxTpr_Inssuctienepdeemision
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuctienepdeemision ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuctienepdeemision = value;
            SetDirty("Inssuctienepdeemision");
         }
      }

      [SoapElement(ElementName="InsSucTienePDEImpresion" )]
      [XmlElement(ElementName="InsSucTienePDEImpresion"  )]
      public bool gxTpr_Inssuctienepdeimpresion
      {
         get {
            return gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuctienepdeimpresion ;
         }
         set {
            gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuctienepdeimpresion = value;
            SetDirty("Inssuctienepdeimpresion");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Repeats the string resets of the parameterless constructor. It does not touch the short,
      /// long or bool fields or the nested list, so calling it on a used instance keeps those
      /// values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucciudad = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucclavesocio = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucdepartamento = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucemailresponsable = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucmodcomsigla = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomcomercial = "";
         gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomsucursal = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances and only read by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Null until the first get or set. ToJSON tests this field directly, so serializing does not
      /// create an empty list.
      /// </summary>
      protected GXBaseCollection<SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_DatFacSucItem> gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Datosfacturacionsuc=null ;
      /// <summary>
      /// Value-type fields have no initializer, so they start at 0 or false, and those are the
      /// values serialized when they are never set.
      /// </summary>
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucambiente ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucciudad ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucclavesocio ;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuccoddgiactual ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucdepartamento ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucemailresponsable ;
      protected long gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucempcodigo ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucmodcomsigla ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomcomercial ;
      protected string gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucnomsucursal ;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucstatus ;
      protected short gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssucstatussollicencia ;
      protected bool gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuctienepdeemision ;
      protected bool gxTv_SdtSDTSincronizaciorenviDex_DatEmpItem_DatSucItem_Inssuctienepdeimpresion ;
      #endregion
   }
}
