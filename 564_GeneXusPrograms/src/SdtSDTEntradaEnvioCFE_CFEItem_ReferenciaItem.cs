/*
 * Holds a record of eight text values and two decimal values and exposes it three ways: XML and
 * SOAP attributed properties on the main class, ToJSON, which copies each value into the inherited
 * object properties under fixed names, and a DataContract wrapper class for REST whose properties
 * forward to a wrapped instance. A write through any property stores the value in a protected
 * backing field and then reports it through SetDirty under the field's own suffix. The
 * constructors set the strings to empty and leave the decimals at their default of 0. Names are
 * written out separately in the attributes, SetDirty calls, ToJSON and the REST class, and their
 * casing is not uniform, so each one has to be copied exactly.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type use the dotted name with an empty namespace, and XmlSerializerFormat
   /// has a WCF service use XmlSerializer for this type, so these names and the element names below
   /// make up the serialized shape.
   /// </summary>
   [XmlRoot(ElementName="SDTEntradaEnvioCFE.CFEItem.ReferenciaItem")]
   [XmlType(TypeName="SDTEntradaEnvioCFE.CFEItem.ReferenciaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem : GxUserType
   {
      /// <summary>
      /// Sets the eight string fields to empty so none is null; the two decimal fields are not
      /// assigned and keep the language default 0. Nothing is marked dirty, and the inherited
      /// context is left unset.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refindglobal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refserie = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref = "";
      }

      /// <summary>
      /// Stores the given context in the inherited field and then calls initialize, which reaches
      /// the same state as the parameterless constructor.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on the first call and looks the name up in it; a missing name
      /// yields null, since the Hashtable indexer returns null for a key with no entry.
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
      /// Always passes true to the overload below.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds all ten current values to the inherited object properties, passing false each time,
      /// in the same order as Orders 0 to 9 on the REST class; the names mix casings, e.g.
      /// RefFechaCFEref, Refmontoref and RefNroCFERef, and must match the element names exactly.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RefFechaCFEref", gxTpr_Reffechacferef, false);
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
      /// Each property follows one pattern: the getter returns the backing field, and the setter
      /// stores the value and then calls SetDirty with the field suffix, e.g. setting
      /// gxTpr_Reffechacferef marks Reffechacferef, which differs in case from the element name
      /// RefFechaCFEref.
      /// </summary>
      [SoapElement(ElementName="RefFechaCFEref" )]
      [XmlElement(ElementName="RefFechaCFEref"  )]
      public string gxTpr_Reffechacferef
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = value;
            SetDirty("Reffechacferef");
         }
      }

      [SoapElement(ElementName="RefIndGlobal" )]
      [XmlElement(ElementName="RefIndGlobal"  )]
      public string gxTpr_Refindglobal
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refindglobal ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refindglobal = value;
            SetDirty("Refindglobal");
         }
      }

      /// <summary>
      /// Decimal rather than text; e.g. assigning 1500.50m stores that value and marks Refmontoref,
      /// so ToJSON then passes 1500.50 instead of the default 0.
      /// </summary>
      [SoapElement(ElementName="Refmontoref" )]
      [XmlElement(ElementName="Refmontoref"  )]
      public decimal gxTpr_Refmontoref
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refmontoref ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refmontoref = value;
            SetDirty("Refmontoref");
         }
      }

      [SoapElement(ElementName="RefNroCFERef" )]
      [XmlElement(ElementName="RefNroCFERef"  )]
      public string gxTpr_Refnrocferef
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef = value;
            SetDirty("Refnrocferef");
         }
      }

      [SoapElement(ElementName="RefNroLinRef" )]
      [XmlElement(ElementName="RefNroLinRef"  )]
      public string gxTpr_Refnrolinref
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref = value;
            SetDirty("Refnrolinref");
         }
      }

      [SoapElement(ElementName="RefRazonRef" )]
      [XmlElement(ElementName="RefRazonRef"  )]
      public string gxTpr_Refrazonref
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refrazonref ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = value;
            SetDirty("Refrazonref");
         }
      }

      [SoapElement(ElementName="RefSerie" )]
      [XmlElement(ElementName="RefSerie"  )]
      public string gxTpr_Refserie
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refserie ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refserie = value;
            SetDirty("Refserie");
         }
      }

      /// <summary>
      /// The second decimal property; it follows the same pattern, and until it is assigned it
      /// reads 0.
      /// </summary>
      [SoapElement(ElementName="Reftipcambioref" )]
      [XmlElement(ElementName="Reftipcambioref"  )]
      public decimal gxTpr_Reftipcambioref
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftipcambioref ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftipcambioref = value;
            SetDirty("Reftipcambioref");
         }
      }

      [SoapElement(ElementName="RefTpoDocRef" )]
      [XmlElement(ElementName="RefTpoDocRef"  )]
      public string gxTpr_Reftpodocref
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref = value;
            SetDirty("Reftpodocref");
         }
      }

      [SoapElement(ElementName="Reftpomonedaref" )]
      [XmlElement(ElementName="Reftpomonedaref"  )]
      public string gxTpr_Reftpomonedaref
      {
         get {
            return gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref ;
         }
         set {
            gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref = value;
            SetDirty("Reftpomonedaref");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the eight strings to empty; the two decimal fields are not touched here, and
      /// since the fields are written directly nothing is marked dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refindglobal = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refserie = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref = "";
         gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share one table, created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reffechacferef ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refindglobal ;
      /// <summary>
      /// Decimal backing field with no initializer, so it starts at 0.
      /// </summary>
      protected decimal gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refmontoref ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrocferef ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refnrolinref ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refrazonref ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Refserie ;
      protected decimal gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftipcambioref ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpodocref ;
      protected string gxTv_SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_Reftpomonedaref ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract view of the record for REST: the base GxGenericCollectionItem holds the wrapped
   /// instance, and each property reads or writes through it, so a value set here runs the wrapped
   /// setter and is marked dirty on that object.
   /// </summary>
   [DataContract(Name="SDTEntradaEnvioCFE.CFEItem.ReferenciaItem" , Namespace="")]
   public class SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem_RESTInterface( SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="RefFechaCFEref", Order=0 )]
      public string gxTpr_Reffechacferef
      {
         get {
            return sdt.gxTpr_Reffechacferef ;
         }

         set {
            sdt.gxTpr_Reffechacferef = value;
         }
      }

      [DataMember( Name="RefIndGlobal", Order=1 )]
      public string gxTpr_Refindglobal
      {
         get {
            return sdt.gxTpr_Refindglobal ;
         }

         set {
            sdt.gxTpr_Refindglobal = value;
         }
      }

      /// <summary>
      /// The decimal members are forwarded just like the strings, keeping their Order positions 2
      /// and 7 in the sequence ToJSON also uses.
      /// </summary>
      [DataMember( Name="Refmontoref", Order=2 )]
      public decimal gxTpr_Refmontoref
      {
         get {
            return sdt.gxTpr_Refmontoref ;
         }

         set {
            sdt.gxTpr_Refmontoref = value;
         }
      }

      [DataMember( Name="RefNroCFERef", Order=3 )]
      public string gxTpr_Refnrocferef
      {
         get {
            return sdt.gxTpr_Refnrocferef ;
         }

         set {
            sdt.gxTpr_Refnrocferef = value;
         }
      }

      [DataMember( Name="RefNroLinRef", Order=4 )]
      public string gxTpr_Refnrolinref
      {
         get {
            return sdt.gxTpr_Refnrolinref ;
         }

         set {
            sdt.gxTpr_Refnrolinref = value;
         }
      }

      [DataMember( Name="RefRazonRef", Order=5 )]
      public string gxTpr_Refrazonref
      {
         get {
            return sdt.gxTpr_Refrazonref ;
         }

         set {
            sdt.gxTpr_Refrazonref = value;
         }
      }

      [DataMember( Name="RefSerie", Order=6 )]
      public string gxTpr_Refserie
      {
         get {
            return sdt.gxTpr_Refserie ;
         }

         set {
            sdt.gxTpr_Refserie = value;
         }
      }

      [DataMember( Name="Reftipcambioref", Order=7 )]
      public decimal gxTpr_Reftipcambioref
      {
         get {
            return sdt.gxTpr_Reftipcambioref ;
         }

         set {
            sdt.gxTpr_Reftipcambioref = value;
         }
      }

      [DataMember( Name="RefTpoDocRef", Order=8 )]
      public string gxTpr_Reftpodocref
      {
         get {
            return sdt.gxTpr_Reftpodocref ;
         }

         set {
            sdt.gxTpr_Reftpodocref = value;
         }
      }

      [DataMember( Name="Reftpomonedaref", Order=9 )]
      public string gxTpr_Reftpomonedaref
      {
         get {
            return sdt.gxTpr_Reftpomonedaref ;
         }

         set {
            sdt.gxTpr_Reftpomonedaref = value;
         }
      }

      /// <summary>
      /// Casts the inherited Sdt object back to the record type; the setter stores into that same
      /// member, so wrapper and record share one instance.
      /// </summary>
      public SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem sdt
      {
         get {
            return (SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization creates this wrapper without running its constructor, so the
      /// wrapped record can be null; creating an empty one before members are read gives the
      /// forwarding setters a target, with strings empty and decimals at 0.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem() ;
         }
      }
      #endregion
   }
   #endregion
}
