/*
 * Holds the root record and maps it to XML, SOAP and JSON. The record has a year, a month, a
 * sequence number, a DecZonaInformada number, four text fields and two nested lists: Clientes of
 * SdtSDTDeclaracionProvedores_ClientesItem and Soluciones of
 * SdtSDTDeclaracionProvedores_SolucionesItem. Each typed setter stores its field and calls
 * SetDirty. The two lists are created empty on the first read of their getters, and ToJSON reads
 * the list fields directly, so a list nobody touched is left out of the JSON. There are no dates
 * here, so every property maps straight to its XML element with no nullable twin.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDeclaracionProvedores")]
   [XmlType(TypeName="SDTDeclaracionProvedores" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDeclaracionProvedores : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer, and initialize does not run here, so the four strings are set
      /// to "" directly. An input without one of those elements then leaves it as "" rather than
      /// null.
      /// </summary>
      public SdtSDTDeclaracionProvedores( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDeclaracionProvedores_Decprimeiradeclaracion = "";
         gxTv_SdtSDTDeclaracionProvedores_Razaosocial = "";
         gxTv_SdtSDTDeclaracionProvedores_Ruc = "";
         gxTv_SdtSDTDeclaracionProvedores_Texto = "";
      }

      public SdtSDTDeclaracionProvedores( IGxContext context )
      {
         this.context = context;
         // initialize sets only the four strings. The numeric fields keep their default of 0, and
         // both lists stay null until first read.
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in a static map created on the first call and shared by all
      /// instances. A missing key yields null.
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

      public override void ToJSON( bool includeState)
      {
         // The keys repeat the XML element names exactly, including "MES", "RUC" and the
         // lower-case "seq", so a reader of this JSON must match that casing. The key order
         // follows these calls.
         AddObjectProperty("Ano", gxTpr_Ano, false);
         // Checks the field, not gxTpr_Clientes, so the test does not create a list. A list never
         // read or set leaves out the "Clientes" key.
         if ( gxTv_SdtSDTDeclaracionProvedores_Clientes != null )
         {
            AddObjectProperty("Clientes", gxTv_SdtSDTDeclaracionProvedores_Clientes, false);
         }
         AddObjectProperty("DecPrimeiraDeclaracion", gxTpr_Decprimeiradeclaracion, false);
         AddObjectProperty("DecZonaInformada", gxTpr_Deczonainformada, false);
         AddObjectProperty("MES", gxTpr_Mes, false);
         AddObjectProperty("RazaoSocial", gxTpr_Razaosocial, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         AddObjectProperty("seq", gxTpr_Seq, false);
         // Same rule for Soluciones: a field still null means no "Soluciones" key.
         if ( gxTv_SdtSDTDeclaracionProvedores_Soluciones != null )
         {
            AddObjectProperty("Soluciones", gxTv_SdtSDTDeclaracionProvedores_Soluciones, false);
         }
         AddObjectProperty("Texto", gxTpr_Texto, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Ano ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Ano = value;
            SetDirty("Ano");
         }
      }

      /// <summary>
      /// In XML this is a "Clientes" element with one "ClientesItem" child per item. A null item
      /// gets no nil element, because IsNullable=false.
      /// </summary>
      [SoapElement(ElementName="Clientes" )]
      [XmlArray(ElementName="Clientes"  )]
      [XmlArrayItemAttribute(ElementName="ClientesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem> gxTpr_Clientes
      {
         get {
            // The first read creates an empty collection bound to this object's context and the
            // type name "SDTDeclaracionProvedores.ClientesItem". Every later read returns that
            // same instance, so items added to it belong to this object.
            if ( gxTv_SdtSDTDeclaracionProvedores_Clientes == null )
            {
               gxTv_SdtSDTDeclaracionProvedores_Clientes = new GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem>( context, "SDTDeclaracionProvedores.ClientesItem", "");
            }
            return gxTv_SdtSDTDeclaracionProvedores_Clientes ;
         }
         set {
            // The setter accepts any reference, null included. A null list is rebuilt empty on the
            // next read.
            gxTv_SdtSDTDeclaracionProvedores_Clientes = value;
            SetDirty("Clientes");
         }
      }

      [SoapElement(ElementName="DecPrimeiraDeclaracion" )]
      [XmlElement(ElementName="DecPrimeiraDeclaracion"  )]
      public string gxTpr_Decprimeiradeclaracion
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Decprimeiradeclaracion ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Decprimeiradeclaracion = value;
            SetDirty("Decprimeiradeclaracion");
         }
      }

      [SoapElement(ElementName="DecZonaInformada" )]
      [XmlElement(ElementName="DecZonaInformada"  )]
      public short gxTpr_Deczonainformada
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Deczonainformada ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Deczonainformada = value;
            SetDirty("Deczonainformada");
         }
      }

      [SoapElement(ElementName="MES" )]
      [XmlElement(ElementName="MES"  )]
      public short gxTpr_Mes
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Mes ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Mes = value;
            SetDirty("Mes");
         }
      }

      [SoapElement(ElementName="RazaoSocial" )]
      [XmlElement(ElementName="RazaoSocial"  )]
      public string gxTpr_Razaosocial
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Razaosocial ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Razaosocial = value;
            SetDirty("Razaosocial");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Ruc ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Ruc = value;
            SetDirty("Ruc");
         }
      }

      [SoapElement(ElementName="seq" )]
      [XmlElement(ElementName="seq"  )]
      public short gxTpr_Seq
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Seq ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Seq = value;
            SetDirty("Seq");
         }
      }

      /// <summary>
      /// In XML this is a "Soluciones" element with "SolucionesItem" children. Null items are not
      /// written as nil.
      /// </summary>
      [SoapElement(ElementName="Soluciones" )]
      [XmlArray(ElementName="Soluciones"  )]
      [XmlArrayItemAttribute(ElementName="SolucionesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDeclaracionProvedores_SolucionesItem> gxTpr_Soluciones
      {
         get {
            // Created on first read with this object's context and the type name
            // "SDTDeclaracionProvedores.SolucionesItem". Later reads return the same instance.
            if ( gxTv_SdtSDTDeclaracionProvedores_Soluciones == null )
            {
               gxTv_SdtSDTDeclaracionProvedores_Soluciones = new GXBaseCollection<SdtSDTDeclaracionProvedores_SolucionesItem>( context, "SDTDeclaracionProvedores.SolucionesItem", "");
            }
            return gxTv_SdtSDTDeclaracionProvedores_Soluciones ;
         }
         set {
            // Replacing the list, or setting it to null, marks "Soluciones" dirty. A null list
            // comes back empty on the next read.
            gxTv_SdtSDTDeclaracionProvedores_Soluciones = value;
            SetDirty("Soluciones");
         }
      }

      [SoapElement(ElementName="Texto" )]
      [XmlElement(ElementName="Texto"  )]
      public string gxTpr_Texto
      {
         get {
            return gxTv_SdtSDTDeclaracionProvedores_Texto ;
         }
         set {
            gxTv_SdtSDTDeclaracionProvedores_Texto = value;
            SetDirty("Texto");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDeclaracionProvedores_Decprimeiradeclaracion = "";
         gxTv_SdtSDTDeclaracionProvedores_Razaosocial = "";
         gxTv_SdtSDTDeclaracionProvedores_Ruc = "";
         gxTv_SdtSDTDeclaracionProvedores_Texto = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances of this class share one map.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDeclaracionProvedores_Ano ;
      protected GXBaseCollection<SdtSDTDeclaracionProvedores_ClientesItem> gxTv_SdtSDTDeclaracionProvedores_Clientes=null ;
      protected string gxTv_SdtSDTDeclaracionProvedores_Decprimeiradeclaracion ;
      protected short gxTv_SdtSDTDeclaracionProvedores_Deczonainformada ;
      protected short gxTv_SdtSDTDeclaracionProvedores_Mes ;
      protected string gxTv_SdtSDTDeclaracionProvedores_Razaosocial ;
      protected string gxTv_SdtSDTDeclaracionProvedores_Ruc ;
      protected short gxTv_SdtSDTDeclaracionProvedores_Seq ;
      protected GXBaseCollection<SdtSDTDeclaracionProvedores_SolucionesItem> gxTv_SdtSDTDeclaracionProvedores_Soluciones=null ;
      protected string gxTv_SdtSDTDeclaracionProvedores_Texto ;
      #endregion
   }
}
