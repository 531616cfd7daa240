/*
 * Defines a serializable record of seven values (a sequence number, a number, a series, a type,
 * two codes and an XML text) that can be written out as XML, SOAP or JSON under the element names
 * in its attributes. Each property reads and writes one protected backing field, and every setter
 * passes a name to SetDirty after storing the value. ToJSON adds all seven values in a fixed order
 * under the same names the XML attributes use. The two string fields are always set to empty
 * strings by both constructors, so they start empty rather than null. The numeric fields start at
 * zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioDGIFila")]
   [XmlType(TypeName="SDTEnvioDGIFila" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioDGIFila : GxUserType
   {
      /// <summary>
      /// The XML serializer uses this constructor. It does not assign context, and it sets the two
      /// strings to empty because string fields would otherwise start as null.
      /// </summary>
      public SdtSDTEnvioDGIFila( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioDGIFila_Cfeserie = "";
         gxTv_SdtSDTEnvioDGIFila_Xmlsobre = "";
      }

      /// <summary>
      /// Stores the context first and then calls initialize, so an object built in code gets the
      /// same empty-string defaults as one built by the serializer.
      /// </summary>
      public SdtSDTEnvioDGIFila( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up a JSON name in the shared static table and creates the table on first use.
      /// Nothing in this class adds entries, so every lookup here returns null.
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
      /// Adds every property on each call, including zero numbers and empty strings, so the JSON
      /// output always has all seven keys. The JSON key names match the XmlElement names exactly,
      /// so a rename has to change both places.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFECerSequencial", gxTpr_Cfecersequencial, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("LotCodigo", gxTpr_Lotcodigo, false);
         AddObjectProperty("XMLSobre", gxTpr_Xmlsobre, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property here follows the same pattern: the getter returns the backing field, and
      /// the setter stores the value and then calls SetDirty with a name that differs in case from
      /// the element name (here "Cfecersequencial" against "CFECerSequencial").
      /// </summary>
      [SoapElement(ElementName="CFECerSequencial" )]
      [XmlElement(ElementName="CFECerSequencial"  )]
      public long gxTpr_Cfecersequencial
      {
         get {
            return gxTv_SdtSDTEnvioDGIFila_Cfecersequencial ;
         }
         set {
            gxTv_SdtSDTEnvioDGIFila_Cfecersequencial = value;
            SetDirty("Cfecersequencial");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTEnvioDGIFila_Cfenumero ;
         }
         set {
            gxTv_SdtSDTEnvioDGIFila_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEnvioDGIFila_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEnvioDGIFila_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEnvioDGIFila_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEnvioDGIFila_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEnvioDGIFila_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEnvioDGIFila_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="LotCodigo" )]
      [XmlElement(ElementName="LotCodigo"  )]
      public long gxTpr_Lotcodigo
      {
         get {
            return gxTv_SdtSDTEnvioDGIFila_Lotcodigo ;
         }
         set {
            gxTv_SdtSDTEnvioDGIFila_Lotcodigo = value;
            SetDirty("Lotcodigo");
         }
      }

      [SoapElement(ElementName="XMLSobre" )]
      [XmlElement(ElementName="XMLSobre"  )]
      public string gxTpr_Xmlsobre
      {
         get {
            return gxTv_SdtSDTEnvioDGIFila_Xmlsobre ;
         }
         set {
            gxTv_SdtSDTEnvioDGIFila_Xmlsobre = value;
            SetDirty("Xmlsobre");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioDGIFila_Cfeserie = "";
         gxTv_SdtSDTEnvioDGIFila_Xmlsobre = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTEnvioDGIFila_Cfecersequencial ;
      protected int gxTv_SdtSDTEnvioDGIFila_Cfenumero ;
      protected string gxTv_SdtSDTEnvioDGIFila_Cfeserie ;
      protected short gxTv_SdtSDTEnvioDGIFila_Cfetipo ;
      protected long gxTv_SdtSDTEnvioDGIFila_Empcodigo ;
      protected long gxTv_SdtSDTEnvioDGIFila_Lotcodigo ;
      protected string gxTv_SdtSDTEnvioDGIFila_Xmlsobre ;
      #endregion
   }
}
