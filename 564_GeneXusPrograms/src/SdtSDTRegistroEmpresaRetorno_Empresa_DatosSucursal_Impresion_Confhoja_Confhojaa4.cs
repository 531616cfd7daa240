/*
 * Carries ten text settings of the Confhojaa4 node and maps each one to an XML/SOAP element and a
 * JSON key with the same spelling. Every value starts as an empty string on both construction
 * paths, so a new instance holds no nulls unless a setter is given null. Getters return the stored
 * string unchanged. Setters store it and pass the member name to SetDirty, lower-cased after its
 * first letter, for example Impcodiitem for ImpCodIItem. ToJSON writes all ten keys every time, in
 * a fixed order, whether or not they were set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confhoja.Confhojaa4")]
   [XmlType(TypeName="SDTRegistroEmpresaRetorno.Empresa.DatosSucursal.Impresion.Confhoja.Confhojaa4" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4 : GxUserType
   {
      /// <summary>
      /// Sets every field to an empty string directly rather than through initialize. A new field
      /// needs its default both here and in initialize; otherwise instances built by the serializer
      /// would start with null while context-built ones start empty.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impcodiitem = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdatosemisor = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdescrecmontoneto = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdesrecitens = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impfonte = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impindfacturacion = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impmontototal = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Imppercivaa4 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impsubtottopo = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impversionrepimpresa = "";
      }

      /// <summary>
      /// Assigns context first; initialize then resets all ten strings to empty.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static mapper, which the shown code never fills, so a lookup of
      /// any name, such as ImpFonte, returns null.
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
      /// Unlike its parent, which skips null children, this writes every key unconditionally and
      /// reads through the properties, so an untouched instance yields ten keys that each hold an
      /// empty string. The keys keep the mixed case of the element names.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ImpCodIItem", gxTpr_Impcodiitem, false);
         AddObjectProperty("ImpDatosEmisor", gxTpr_Impdatosemisor, false);
         AddObjectProperty("ImpDescRecMontoNeto", gxTpr_Impdescrecmontoneto, false);
         AddObjectProperty("ImpDesRecItens", gxTpr_Impdesrecitens, false);
         AddObjectProperty("ImpFonte", gxTpr_Impfonte, false);
         AddObjectProperty("ImpIndFacturacion", gxTpr_Impindfacturacion, false);
         AddObjectProperty("ImpMontoTotal", gxTpr_Impmontototal, false);
         AddObjectProperty("ImpPercIVAA4", gxTpr_Imppercivaa4, false);
         AddObjectProperty("ImpSubtotTopo", gxTpr_Impsubtottopo, false);
         AddObjectProperty("ImpVersionRepImpresa", gxTpr_Impversionrepimpresa, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// SOAP, XML and JSON all use the name ImpCodIItem; renaming the element here without
      /// changing the key in ToJSON would make the formats disagree.
      /// </summary>
      [SoapElement(ElementName="ImpCodIItem" )]
      [XmlElement(ElementName="ImpCodIItem"  )]
      public string gxTpr_Impcodiitem
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impcodiitem ;
         }
         // The value is not checked: null or a string of any length is stored as given.
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impcodiitem = value;
            SetDirty("Impcodiitem");
         }
      }

      [SoapElement(ElementName="ImpDatosEmisor" )]
      [XmlElement(ElementName="ImpDatosEmisor"  )]
      public string gxTpr_Impdatosemisor
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdatosemisor ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdatosemisor = value;
            SetDirty("Impdatosemisor");
         }
      }

      [SoapElement(ElementName="ImpDescRecMontoNeto" )]
      [XmlElement(ElementName="ImpDescRecMontoNeto"  )]
      public string gxTpr_Impdescrecmontoneto
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdescrecmontoneto ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdescrecmontoneto = value;
            SetDirty("Impdescrecmontoneto");
         }
      }

      [SoapElement(ElementName="ImpDesRecItens" )]
      [XmlElement(ElementName="ImpDesRecItens"  )]
      public string gxTpr_Impdesrecitens
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdesrecitens ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdesrecitens = value;
            SetDirty("Impdesrecitens");
         }
      }

      [SoapElement(ElementName="ImpFonte" )]
      [XmlElement(ElementName="ImpFonte"  )]
      public string gxTpr_Impfonte
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impfonte ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impfonte = value;
            SetDirty("Impfonte");
         }
      }

      [SoapElement(ElementName="ImpIndFacturacion" )]
      [XmlElement(ElementName="ImpIndFacturacion"  )]
      public string gxTpr_Impindfacturacion
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impindfacturacion ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impindfacturacion = value;
            SetDirty("Impindfacturacion");
         }
      }

      /// <summary>
      /// Held as a string, not a number, so no format or range is enforced when it is set or
      /// serialized.
      /// </summary>
      [SoapElement(ElementName="ImpMontoTotal" )]
      [XmlElement(ElementName="ImpMontoTotal"  )]
      public string gxTpr_Impmontototal
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impmontototal ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impmontototal = value;
            SetDirty("Impmontototal");
         }
      }

      /// <summary>
      /// Also stored as text; the A4 suffix is part of the element name, the JSON key and the dirty
      /// name Imppercivaa4.
      /// </summary>
      [SoapElement(ElementName="ImpPercIVAA4" )]
      [XmlElement(ElementName="ImpPercIVAA4"  )]
      public string gxTpr_Imppercivaa4
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Imppercivaa4 ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Imppercivaa4 = value;
            SetDirty("Imppercivaa4");
         }
      }

      [SoapElement(ElementName="ImpSubtotTopo" )]
      [XmlElement(ElementName="ImpSubtotTopo"  )]
      public string gxTpr_Impsubtottopo
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impsubtottopo ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impsubtottopo = value;
            SetDirty("Impsubtottopo");
         }
      }

      /// <summary>
      /// Kept as free text like the rest, so any value passes through unchanged to both
      /// serializers.
      /// </summary>
      [SoapElement(ElementName="ImpVersionRepImpresa" )]
      [XmlElement(ElementName="ImpVersionRepImpresa"  )]
      public string gxTpr_Impversionrepimpresa
      {
         get {
            return gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impversionrepimpresa ;
         }
         set {
            gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impversionrepimpresa = value;
            SetDirty("Impversionrepimpresa");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the fields directly, so resetting them here does not call SetDirty for any member.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impcodiitem = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdatosemisor = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdescrecmontoneto = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdesrecitens = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impfonte = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impindfacturacion = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impmontototal = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Imppercivaa4 = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impsubtottopo = "";
         gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impversionrepimpresa = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance of this class; each class declares its
      /// own mapper, so the tables are not shared between classes.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The backing fields are protected, so a subclass can write them without SetDirty being
      /// called; the public properties are the path that records changes.
      /// </summary>
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impcodiitem ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdatosemisor ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdescrecmontoneto ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impdesrecitens ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impfonte ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impindfacturacion ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impmontototal ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Imppercivaa4 ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impsubtottopo ;
      protected string gxTv_SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_Impresion_Confhoja_Confhojaa4_Impversionrepimpresa ;
      #endregion
   }
}
