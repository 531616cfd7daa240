/*
 * Holds two lists for a print request: a list of 64-bit numbers under "Empresas" and a list of
 * texts under "Impresoras". It turns them into XML, SOAP or JSON. Each list lives in one protected
 * field that two properties share. The XmlArray-tagged property is the one the XML serializer
 * reads and writes, and the XmlIgnore-tagged property is for code and also calls SetDirty on set.
 * Both getters create an empty list on first read, so merely reading a list makes ToJSON emit it
 * afterwards.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionPDE.Datos")]
   [XmlType(TypeName="SDTImpresionPDE.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionPDE_Datos : GxUserType
   {
      public SdtSDTImpresionPDE_Datos( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTImpresionPDE_Datos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and private, and nothing here ever adds to it, so this returns null for
      /// every key; a null key would make the Hashtable indexer throw ArgumentNullException.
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
         // Delegates with includeState true; the overload below never reads that flag.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // A list that was never read or set stays null and is left out of the JSON, but an empty
         // list that was read once is still written.
         if ( gxTv_SdtSDTImpresionPDE_Datos_Empresas != null )
         {
            AddObjectProperty("Empresas", gxTv_SdtSDTImpresionPDE_Datos_Empresas, false);
         }
         if ( gxTv_SdtSDTImpresionPDE_Datos_Impresoras != null )
         {
            AddObjectProperty("Impresoras", gxTv_SdtSDTImpresionPDE_Datos_Impresoras, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Empresas" )]
      [XmlArray(ElementName="Empresas"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<long> gxTpr_Empresas_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTImpresionPDE_Datos_Empresas == null )
            {
               gxTv_SdtSDTImpresionPDE_Datos_Empresas = new GxSimpleCollection<long>();
            }
            return gxTv_SdtSDTImpresionPDE_Datos_Empresas ;
         }
         // Unlike gxTpr_Empresas, this setter skips SetDirty, so a list filled in by XML
         // deserialization is not marked dirty.
         set {
            gxTv_SdtSDTImpresionPDE_Datos_Empresas = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Empresas
      {
         get {
            if ( gxTv_SdtSDTImpresionPDE_Datos_Empresas == null )
            {
               gxTv_SdtSDTImpresionPDE_Datos_Empresas = new GxSimpleCollection<long>();
            }
            return gxTv_SdtSDTImpresionPDE_Datos_Empresas ;
         }
         set {
            gxTv_SdtSDTImpresionPDE_Datos_Empresas = value;
            SetDirty("Empresas");
         }
      }

      [SoapElement(ElementName="Impresoras" )]
      [XmlArray(ElementName="Impresoras"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Impresoras_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTImpresionPDE_Datos_Impresoras == null )
            {
               gxTv_SdtSDTImpresionPDE_Datos_Impresoras = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTImpresionPDE_Datos_Impresoras ;
         }
         // As with Empresas, there is no SetDirty here; a null assigned here lasts until the next
         // read through either getter replaces it with an empty list.
         set {
            gxTv_SdtSDTImpresionPDE_Datos_Impresoras = value;
         }
      }

      /// <summary>The printers' names, as pcfe091 reads each item (a text).</summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Impresoras
      {
         get {
            if ( gxTv_SdtSDTImpresionPDE_Datos_Impresoras == null )
            {
               gxTv_SdtSDTImpresionPDE_Datos_Impresoras = new GxSimpleCollection<string>();
            }
            return gxTv_SdtSDTImpresionPDE_Datos_Impresoras ;
         }
         set {
            gxTv_SdtSDTImpresionPDE_Datos_Impresoras = value;
            SetDirty("Impresoras");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GxSimpleCollection<long> gxTv_SdtSDTImpresionPDE_Datos_Empresas=null ;
      protected GxSimpleCollection<string> gxTv_SdtSDTImpresionPDE_Datos_Impresoras=null ;
      #endregion
   }
}
