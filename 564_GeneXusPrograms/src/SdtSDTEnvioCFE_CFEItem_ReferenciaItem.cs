/*
 * Holds one ReferenciaItem entry of a CFE item as ten typed values that can be written as XML,
 * through the attribute-mapped gxTpr_ properties, or as JSON, through ToJSON. Each gxTpr_ setter
 * stores its value in a protected gxTv_ field and then passes the property name to SetDirty. Code
 * that needs that call must therefore assign through the properties, not the fields. The date has
 * two views over one field: a DateTime for code and a nullable string that the XML serializer
 * uses.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type names are dotted and differ from the C# class name, so XML written or
   /// read by this class uses "SDTEnvioCFE.CFEItem.ReferenciaItem" as its element name, with no
   /// namespace.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.ReferenciaItem")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.ReferenciaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_ReferenciaItem : GxUserType
   {
      /// <summary>
      /// Used when an instance is built without a context. The three strings start as empty rather
      /// than null. The date field keeps its default value, which equals DateTime.MinValue, the
      /// same value initialize sets.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_ReferenciaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref = "";
      }

      /// <summary>
      /// Stores the context before initialize runs; initialize then gives the same starting values
      /// as the parameterless constructor.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_ReferenciaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private, created empty here and never filled in this class, so every lookup
      /// misses and the method returns null for any key. A null key makes the Hashtable indexer
      /// throw ArgumentNullException.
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
      /// Forwards with includeState set to true, so both overloads produce the same output.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes all ten values in a fixed order. Numbers that were never set are written as 0, so
      /// in the JSON an unset number and a real zero look the same.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The date goes out as text produced by DateTimeUtil.DToC2 rather than as a DateTime, so
         // the JSON form of the date follows that helper's format.
         AddObjectProperty("RefFechaCFEref", DateTimeUtil.DToC2( gxTpr_Reffechacferef), false);
         AddObjectProperty("RefIndGlobal", gxTpr_Refindglobal, false);
         AddObjectProperty("Refmontoref", gxTpr_Refmontoref, false);
         AddObjectProperty("RefNroCFERef", gxTpr_Refnrocferef, false);
         AddObjectProperty("RefNroLinRef", gxTpr_Refnrolinref, false);
         AddObjectProperty("RefRazonRef", gxTpr_Refrazonref, false);
         AddObjectProperty("RefSerie", gxTpr_Refserie, false);
         AddObjectProperty("Reftipcambioref", gxTpr_Reftipcambioref, false);
         AddObjectProperty("RefTpoDocRef", gxTpr_Reftpodocref, false);
         AddObjectProperty("Reftpomonedaref", gxTpr_Reftpomonedaref, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string view is what the XML serializer reads and writes for the date, because the
      /// DateTime property below is marked XmlIgnore.
      /// </summary>
      [SoapElement(ElementName="RefFechaCFEref" )]
      [XmlElement(ElementName="RefFechaCFEref" , IsNullable=true )]
      public string gxTpr_Reffechacferef_Nullable
      {
         get {
            // DateTime.MinValue stands for no date. In that case the getter returns null, and
            // IsNullable=true makes the element appear as nil rather than as a year-one date.
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef).value ;
         }
         // The setter parses the text through DateTimeUtil.CToD2. Unlike gxTpr_Reffechacferef, it
         // does not call SetDirty, so a date that arrives through XML is never passed to SetDirty.
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Gives code the same field as a DateTime. Assigning DateTime.MinValue here makes the XML
      /// view above return null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Reffechacferef
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = value;
            SetDirty("Reffechacferef");
         }
      }

      [SoapElement(ElementName="RefIndGlobal" )]
      [XmlElement(ElementName="RefIndGlobal"  )]
      public short gxTpr_Refindglobal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refindglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refindglobal = value;
            SetDirty("Refindglobal");
         }
      }

      [SoapElement(ElementName="Refmontoref" )]
      [XmlElement(ElementName="Refmontoref"  )]
      public decimal gxTpr_Refmontoref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refmontoref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refmontoref = value;
            SetDirty("Refmontoref");
         }
      }

      [SoapElement(ElementName="RefNroCFERef" )]
      [XmlElement(ElementName="RefNroCFERef"  )]
      public int gxTpr_Refnrocferef
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef = value;
            SetDirty("Refnrocferef");
         }
      }

      [SoapElement(ElementName="RefNroLinRef" )]
      [XmlElement(ElementName="RefNroLinRef"  )]
      public short gxTpr_Refnrolinref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref = value;
            SetDirty("Refnrolinref");
         }
      }

      /// <summary>
      /// The string setters accept null. A null assigned here replaces the empty string the
      /// constructors set and is passed on unchanged to XML and JSON.
      /// </summary>
      [SoapElement(ElementName="RefRazonRef" )]
      [XmlElement(ElementName="RefRazonRef"  )]
      public string gxTpr_Refrazonref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = value;
            SetDirty("Refrazonref");
         }
      }

      [SoapElement(ElementName="RefSerie" )]
      [XmlElement(ElementName="RefSerie"  )]
      public string gxTpr_Refserie
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie = value;
            SetDirty("Refserie");
         }
      }

      [SoapElement(ElementName="Reftipcambioref" )]
      [XmlElement(ElementName="Reftipcambioref"  )]
      public decimal gxTpr_Reftipcambioref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftipcambioref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftipcambioref = value;
            SetDirty("Reftipcambioref");
         }
      }

      [SoapElement(ElementName="RefTpoDocRef" )]
      [XmlElement(ElementName="RefTpoDocRef"  )]
      public short gxTpr_Reftpodocref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref = value;
            SetDirty("Reftpodocref");
         }
      }

      [SoapElement(ElementName="Reftpomonedaref" )]
      [XmlElement(ElementName="Reftpomonedaref"  )]
      public string gxTpr_Reftpomonedaref
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref = value;
            SetDirty("Reftpomonedaref");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the date and the three strings. The numeric fields are not touched, which
      /// after construction leaves them at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = DateTime.MinValue;
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table is shared by every instance. It starts null, and JsonMap creates it
      /// on the first call.
      /// </summary>
      private static Hashtable mapper;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refindglobal ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refmontoref ;
      protected int gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refrazonref ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Refserie ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftipcambioref ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref ;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref ;
      #endregion
   }
}
