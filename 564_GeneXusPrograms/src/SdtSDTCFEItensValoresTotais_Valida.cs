/*
 * Groups one string value, a list of RetPercItem records and a single Totais object into one
 * structure for XML, SOAP and JSON exchange. Both child members stay null until their getter is
 * first read; the getters then build them with this object's context. ToJSON tests the backing
 * fields instead of the getters, so a child that was never read or assigned is left out of the
 * JSON. Setters on all three members call SetDirty; lazy creation in a getter does not.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The element name SDTCFEItensValoresTotais.Valida, with no namespace, is what XML input and
   /// output must use.
   /// </summary>
   [XmlRoot(ElementName="SDTCFEItensValoresTotais.Valida")]
   [XmlType(TypeName="SDTCFEItensValoresTotais.Valida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFEItensValoresTotais_Valida : GxUserType
   {
      /// <summary>
      /// The constructor used in serialization sets the string to empty; both children remain null
      /// until first read.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_Valida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFEItensValoresTotais_Valida_Empvalidardadosv15 = "";
      }

      /// <summary>
      /// The stored context is the one later given to the lazily built RetPerc collection and
      /// Totais object.
      /// </summary>
      public SdtSDTCFEItensValoresTotais_Valida( IGxContext context )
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

      /// <summary>
      /// Writes EmpValidarDadosV15 first and always, then each child only if its backing field
      /// exists, so the JSON key count varies from one to three.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpValidarDadosV15", gxTpr_Empvalidardadosv15, false);
         // Reading the field directly avoids creating an empty list just to serialize it.
         if ( gxTv_SdtSDTCFEItensValoresTotais_Valida_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTCFEItensValoresTotais_Valida_Retperc, false);
         }
         if ( gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais != null )
         {
            AddObjectProperty("Totais", gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpValidarDadosV15" )]
      [XmlElement(ElementName="EmpValidarDadosV15"  )]
      public string gxTpr_Empvalidardadosv15
      {
         get {
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Empvalidardadosv15 ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Empvalidardadosv15 = value;
            SetDirty("Empvalidardadosv15");
         }
      }

      /// <summary>
      /// Serialized as a RetPerc wrapper element containing RetPercItem children; null entries are
      /// omitted because IsNullable is false.
      /// </summary>
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFEItensValoresTotais_Valida_RetPercItem> gxTpr_Retperc
      {
         // Builds an empty collection on first read, tagged with the element type name
         // SDTCFEItensValoresTotais.Valida.RetPercItem, so callers can add directly.
         get {
            if ( gxTv_SdtSDTCFEItensValoresTotais_Valida_Retperc == null )
            {
               gxTv_SdtSDTCFEItensValoresTotais_Valida_Retperc = new GXBaseCollection<SdtSDTCFEItensValoresTotais_Valida_RetPercItem>( context, "SDTCFEItensValoresTotais.Valida.RetPercItem", "");
            }
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Retperc ;
         }
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Retperc = value;
            SetDirty("Retperc");
         }
      }

      /// <summary>
      /// A single nested object rather than a list, serialized as one Totais element.
      /// </summary>
      [SoapElement(ElementName="Totais" )]
      [XmlElement(ElementName="Totais"  )]
      public SdtSDTCFEItensValoresTotais_Valida_Totais gxTpr_Totais
      {
         get {
            // Creates the Totais object with this object's context, which runs its initialize;
            // afterwards, ToJSON includes the Totais key with all seventeen totals at zero.
            if ( gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais == null )
            {
               gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais = new SdtSDTCFEItensValoresTotais_Valida_Totais(context);
            }
            return gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais ;
         }
         // Replacing or nulling the object is allowed; a null value is rebuilt empty on the next
         // read.
         set {
            gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais = value;
            SetDirty("Totais");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the string only; any existing RetPerc list or Totais object is kept.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFEItensValoresTotais_Valida_Empvalidardadosv15 = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTCFEItensValoresTotais_Valida_Empvalidardadosv15 ;
      protected GXBaseCollection<SdtSDTCFEItensValoresTotais_Valida_RetPercItem> gxTv_SdtSDTCFEItensValoresTotais_Valida_Retperc=null ;
      protected SdtSDTCFEItensValoresTotais_Valida_Totais gxTv_SdtSDTCFEItensValoresTotais_Valida_Totais=null ;
      #endregion
   }
}
