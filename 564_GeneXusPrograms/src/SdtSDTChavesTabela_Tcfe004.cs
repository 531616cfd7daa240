/*
 * Holds four key values of one table entry as a serializable GeneXus user type: a long code, an
 * int number, a string series and a short type. Each property setter stores the value in its
 * protected backing field and then passes a lowercase key to SetDirty. ToJSON reads the same
 * values back through the getters and adds them under their mixed-case names. Both constructors
 * leave the series string empty rather than null, and the numeric fields start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTChavesTabela.Tcfe004")]
   [XmlType(TypeName="SDTChavesTabela.Tcfe004" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesTabela_Tcfe004 : GxUserType
   {
      /// <summary>
      /// The XML serializer builds the object through this constructor. No context is assigned
      /// here, so only the string field is prepared.
      /// </summary>
      public SdtSDTChavesTabela_Tcfe004( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldserie = "";
      }

      /// <summary>
      /// Takes the context first, then lets initialize set the string default, so both constructors
      /// end with the same field values.
      /// </summary>
      public SdtSDTChavesTabela_Tcfe004( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table lazily on the first call. Nothing in this class adds
      /// entries to it, so a lookup such as JsonMap("CFEVldSerie") finds no key and the cast
      /// returns null.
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
      /// Writes the four properties in a fixed order. The includeState flag is not read, so both
      /// overloads produce the same output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEVldCodigo", gxTpr_Cfevldcodigo, false);
         AddObjectProperty("CFEVldNumero", gxTpr_Cfevldnumero, false);
         AddObjectProperty("CFEVldSerie", gxTpr_Cfevldserie, false);
         AddObjectProperty("CFEVldTipo", gxTpr_Cfevldtipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEVldCodigo" )]
      [XmlElement(ElementName="CFEVldCodigo"  )]
      public long gxTpr_Cfevldcodigo
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldcodigo ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldcodigo = value;
            SetDirty("Cfevldcodigo");
         }
      }

      [SoapElement(ElementName="CFEVldNumero" )]
      [XmlElement(ElementName="CFEVldNumero"  )]
      public int gxTpr_Cfevldnumero
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldnumero ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldnumero = value;
            SetDirty("Cfevldnumero");
         }
      }

      [SoapElement(ElementName="CFEVldSerie" )]
      [XmlElement(ElementName="CFEVldSerie"  )]
      public string gxTpr_Cfevldserie
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldserie ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldserie = value;
            SetDirty("Cfevldserie");
         }
      }

      [SoapElement(ElementName="CFEVldTipo" )]
      [XmlElement(ElementName="CFEVldTipo"  )]
      public short gxTpr_Cfevldtipo
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldtipo ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldtipo = value;
            SetDirty("Cfevldtipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// The fields are protected, so a subclass can change them directly without the SetDirty call
      /// the setters make.
      /// </summary>
      protected long gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldcodigo ;
      protected int gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldnumero ;
      protected string gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldserie ;
      protected short gxTv_SdtSDTChavesTabela_Tcfe004_Cfevldtipo ;
      #endregion
   }
}
