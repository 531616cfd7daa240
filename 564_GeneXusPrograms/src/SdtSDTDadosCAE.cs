/*
 * Holds one CAE record for XML, SOAP and JSON exchange: two dates, three whole-number fields, two
 * strings and an optional collection of SdtSDTDadosCAE_Rango items. Each value lives in a
 * protected field behind a gxTpr_ property whose setter passes the property name to SetDirty.
 * XmlSerializer builds instances through the parameterless constructor and reads the dates through
 * the string _Nullable properties. Program code uses the context constructor, which runs
 * initialize, and the DateTime properties. ToJSON reads the same fields, and the Rangos collection
 * comes into being only on the first read of gxTpr_Rangos.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosCAE")]
   [XmlType(TypeName="SDTDadosCAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCAE : GxUserType
   {
      public SdtSDTDadosCAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosCAE_Caeruc = "";
         gxTv_SdtSDTDadosCAE_Caeserie = "";
      }

      /// <summary>
      /// Keeps the caller's context, which gxTpr_Rangos later hands to a new collection, then
      /// resets the fields through initialize.
      /// </summary>
      public SdtSDTDadosCAE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and nothing in this class adds entries to it, so the lookup returns null
      /// for every key. The table is built on the first call and shared by all instances.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards with includeState set to true, though the overload below never reads the flag.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Dates are turned into text by DateTimeUtil.TToC2 even when they still hold
         // DateTime.MinValue, unlike the XML path, which maps that value to null.
         AddObjectProperty("CAEDtaAutorizacao", DateTimeUtil.TToC2( gxTpr_Caedtaautorizacao), false);
         AddObjectProperty("CAEDtaVencimento", DateTimeUtil.TToC2( gxTpr_Caedtavencimento), false);
         AddObjectProperty("CAEId", gxTpr_Caeid, false);
         AddObjectProperty("CAERuc", gxTpr_Caeruc, false);
         AddObjectProperty("CAESeq", gxTpr_Caeseq, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("CAETipoCFE", gxTpr_Caetipocfe, false);
         // Reads the field rather than gxTpr_Rangos, so serializing never creates an empty
         // collection as a side effect. A record whose Rangos were never read or assigned has no
         // "Rangos" key.
         if ( gxTv_SdtSDTDadosCAE_Rangos != null )
         {
            AddObjectProperty("Rangos", gxTv_SdtSDTDadosCAE_Rangos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This is the XML view of the authorization date. DateTime.MinValue counts as unset, so a
      /// record left as initialize set it writes a nil element instead of a date string.
      /// </summary>
      [SoapElement(ElementName="CAEDtaAutorizacao" )]
      [XmlElement(ElementName="CAEDtaAutorizacao" , IsNullable=true )]
      public string gxTpr_Caedtaautorizacao_Nullable
      {
         get {
            if ( gxTv_SdtSDTDadosCAE_Caedtaautorizacao == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosCAE_Caedtaautorizacao).value ;
         }
         // Parses the incoming text with DateTimeUtil.CToT2 and writes the field directly, without
         // the SetDirty call that the DateTime property makes.
         set {
            gxTv_SdtSDTDadosCAE_Caedtaautorizacao = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtaautorizacao
      {
         get {
            return gxTv_SdtSDTDadosCAE_Caedtaautorizacao ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caedtaautorizacao = value;
            SetDirty("Caedtaautorizacao");
         }
      }

      /// <summary>
      /// Applies the same MinValue-to-null rule as the authorization date, here to the expiry date.
      /// </summary>
      [SoapElement(ElementName="CAEDtaVencimento" )]
      [XmlElement(ElementName="CAEDtaVencimento" , IsNullable=true )]
      public string gxTpr_Caedtavencimento_Nullable
      {
         get {
            if ( gxTv_SdtSDTDadosCAE_Caedtavencimento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosCAE_Caedtavencimento).value ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caedtavencimento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caedtavencimento
      {
         get {
            return gxTv_SdtSDTDadosCAE_Caedtavencimento ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caedtavencimento = value;
            SetDirty("Caedtavencimento");
         }
      }

      [SoapElement(ElementName="CAEId" )]
      [XmlElement(ElementName="CAEId"  )]
      public long gxTpr_Caeid
      {
         get {
            return gxTv_SdtSDTDadosCAE_Caeid ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caeid = value;
            SetDirty("Caeid");
         }
      }

      [SoapElement(ElementName="CAERuc" )]
      [XmlElement(ElementName="CAERuc"  )]
      public string gxTpr_Caeruc
      {
         get {
            return gxTv_SdtSDTDadosCAE_Caeruc ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caeruc = value;
            SetDirty("Caeruc");
         }
      }

      [SoapElement(ElementName="CAESeq" )]
      [XmlElement(ElementName="CAESeq"  )]
      public long gxTpr_Caeseq
      {
         get {
            return gxTv_SdtSDTDadosCAE_Caeseq ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caeseq = value;
            SetDirty("Caeseq");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTDadosCAE_Caeserie ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="CAETipoCFE" )]
      [XmlElement(ElementName="CAETipoCFE"  )]
      public short gxTpr_Caetipocfe
      {
         get {
            return gxTv_SdtSDTDadosCAE_Caetipocfe ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Caetipocfe = value;
            SetDirty("Caetipocfe");
         }
      }

      [SoapElement(ElementName="Rangos" )]
      [XmlArray(ElementName="Rangos"  )]
      [XmlArrayItemAttribute(ElementName="Rango" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosCAE_Rango> gxTpr_Rangos
      {
         // Creates the collection on first read with this record's context, labelled
         // "SDTDadosCAE.Rango", the XmlType name of the item class. Callers can therefore add
         // items without a null check.
         get {
            if ( gxTv_SdtSDTDadosCAE_Rangos == null )
            {
               gxTv_SdtSDTDadosCAE_Rangos = new GXBaseCollection<SdtSDTDadosCAE_Rango>( context, "SDTDadosCAE.Rango", "");
            }
            return gxTv_SdtSDTDadosCAE_Rangos ;
         }
         // Null is accepted here, and the next read then builds a fresh empty collection.
         set {
            gxTv_SdtSDTDadosCAE_Rangos = value;
            SetDirty("Rangos");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets both dates to DateTime.MinValue, the value the _Nullable properties treat as unset,
      /// and both strings to empty. The numeric fields keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosCAE_Caedtaautorizacao = DateTime.MinValue;
         gxTv_SdtSDTDadosCAE_Caedtavencimento = DateTime.MinValue;
         gxTv_SdtSDTDadosCAE_Caeruc = "";
         gxTv_SdtSDTDadosCAE_Caeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTDadosCAE_Caedtaautorizacao ;
      protected DateTime gxTv_SdtSDTDadosCAE_Caedtavencimento ;
      protected long gxTv_SdtSDTDadosCAE_Caeid ;
      protected string gxTv_SdtSDTDadosCAE_Caeruc ;
      protected long gxTv_SdtSDTDadosCAE_Caeseq ;
      protected string gxTv_SdtSDTDadosCAE_Caeserie ;
      protected short gxTv_SdtSDTDadosCAE_Caetipocfe ;
      /// <summary>
      /// Starts null so that ToJSON can tell a collection that was never touched from an empty one
      /// that was assigned or read.
      /// </summary>
      protected GXBaseCollection<SdtSDTDadosCAE_Rango> gxTv_SdtSDTDadosCAE_Rangos=null ;
      #endregion
   }
}
