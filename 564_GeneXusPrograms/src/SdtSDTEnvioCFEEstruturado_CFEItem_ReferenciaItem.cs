/*
 * Holds seven string fields of a reference entry and exposes them in three ways: as XML and SOAP
 * elements through the attributed gxTpr_ properties, as JSON through ToJSON, and as a data
 * contract through the companion RESTInterface class. Whichever constructor runs, every field
 * starts as an empty string, so readers see null only if a caller assigns null. Each property
 * setter stores the value first and then calls SetDirty with a per-field name. The RESTInterface
 * class keeps no data of its own. Each of its members reads and writes the wrapped object, so a
 * change made through either class lands in the same fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEEstruturado.CFEItem.ReferenciaItem")]
   [XmlType(TypeName="SDTEnvioCFEEstruturado.CFEItem.ReferenciaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem : GxUserType
   {
      /// <summary>
      /// A serializer uses this constructor to build the object without a context. It sets the same
      /// empty strings that initialize sets, but it leaves context unassigned.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reffechacferef = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refindglobal = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrocferef = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrolinref = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refserie = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reftpodocref = "";
      }

      /// <summary>
      /// Assigns the context before calling initialize, so the fields are empty strings rather than
      /// null when construction finishes.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper table is private and static, so all instances share it, and nothing in this
      /// class adds entries to it. Every key therefore looks up to null, which the cast passes
      /// through. The table itself is created on the first call.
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
      /// The body never reads includeState, so both overloads emit the same seven properties in
      /// this fixed order. The JSON keys are spelled in mixed case and differ from the names passed
      /// to SetDirty, so renaming one does not rename the other.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("RefFechaCFEref", gxTpr_Reffechacferef, false);
         AddObjectProperty("RefIndGlobal", gxTpr_Refindglobal, false);
         AddObjectProperty("RefNroCFERef", gxTpr_Refnrocferef, false);
         AddObjectProperty("RefNroLinRef", gxTpr_Refnrolinref, false);
         AddObjectProperty("RefRazonRef", gxTpr_Refrazonref, false);
         AddObjectProperty("RefSerie", gxTpr_Refserie, false);
         AddObjectProperty("RefTpoDocRef", gxTpr_Reftpodocref, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property below pairs an element name with its backing field. The getter returns the
      /// field unchanged. The setter assigns the value without any check, so null or any other
      /// string is kept as given, and then calls SetDirty.
      /// </summary>
      [SoapElement(ElementName="RefFechaCFEref" )]
      [XmlElement(ElementName="RefFechaCFEref"  )]
      public string gxTpr_Reffechacferef
      {
         get {
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reffechacferef ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reffechacferef = value;
            SetDirty("Reffechacferef");
         }
      }

      [SoapElement(ElementName="RefIndGlobal" )]
      [XmlElement(ElementName="RefIndGlobal"  )]
      public string gxTpr_Refindglobal
      {
         get {
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refindglobal ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refindglobal = value;
            SetDirty("Refindglobal");
         }
      }

      [SoapElement(ElementName="RefNroCFERef" )]
      [XmlElement(ElementName="RefNroCFERef"  )]
      public string gxTpr_Refnrocferef
      {
         get {
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrocferef ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrocferef = value;
            SetDirty("Refnrocferef");
         }
      }

      [SoapElement(ElementName="RefNroLinRef" )]
      [XmlElement(ElementName="RefNroLinRef"  )]
      public string gxTpr_Refnrolinref
      {
         get {
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrolinref ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrolinref = value;
            SetDirty("Refnrolinref");
         }
      }

      [SoapElement(ElementName="RefRazonRef" )]
      [XmlElement(ElementName="RefRazonRef"  )]
      public string gxTpr_Refrazonref
      {
         get {
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refrazonref ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refrazonref = value;
            SetDirty("Refrazonref");
         }
      }

      [SoapElement(ElementName="RefSerie" )]
      [XmlElement(ElementName="RefSerie"  )]
      public string gxTpr_Refserie
      {
         get {
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refserie = value;
            SetDirty("Refserie");
         }
      }

      [SoapElement(ElementName="RefTpoDocRef" )]
      [XmlElement(ElementName="RefTpoDocRef"  )]
      public string gxTpr_Reftpodocref
      {
         get {
            return gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reftpodocref ;
         }
         set {
            gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reftpodocref = value;
            SetDirty("Reftpodocref");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all seven fields to empty strings. The context constructor calls it, and calling it
      /// again discards values already set without calling SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reffechacferef = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refindglobal = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrocferef = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrolinref = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refrazonref = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refserie = "";
         gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reftpodocref = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Lookup table shared by every instance for JsonMap. It is never filled in this class.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reffechacferef ;
      protected string gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refindglobal ;
      protected string gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrocferef ;
      protected string gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refnrolinref ;
      protected string gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refrazonref ;
      protected string gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Refserie ;
      protected string gxTv_SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_Reftpodocref ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Data contract view used for REST payloads. It extends the base collection item that holds the
   /// wrapped object and forwards each member to it. The DataMember Order values 0 to 6 fix the
   /// element order, which matches the order used by ToJSON.
   /// </summary>
   [DataContract(Name="SDTEnvioCFEEstruturado.CFEItem.ReferenciaItem" , Namespace="")]
   public class SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing instance instead of copying it, so edits made through this wrapper
      /// change that same object and go through its setters.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem_RESTInterface( SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem psdt ) : base(psdt)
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

      [DataMember( Name="RefNroCFERef", Order=2 )]
      public string gxTpr_Refnrocferef
      {
         get {
            return sdt.gxTpr_Refnrocferef ;
         }

         set {
            sdt.gxTpr_Refnrocferef = value;
         }
      }

      [DataMember( Name="RefNroLinRef", Order=3 )]
      public string gxTpr_Refnrolinref
      {
         get {
            return sdt.gxTpr_Refnrolinref ;
         }

         set {
            sdt.gxTpr_Refnrolinref = value;
         }
      }

      [DataMember( Name="RefRazonRef", Order=4 )]
      public string gxTpr_Refrazonref
      {
         get {
            return sdt.gxTpr_Refrazonref ;
         }

         set {
            sdt.gxTpr_Refrazonref = value;
         }
      }

      [DataMember( Name="RefSerie", Order=5 )]
      public string gxTpr_Refserie
      {
         get {
            return sdt.gxTpr_Refserie ;
         }

         set {
            sdt.gxTpr_Refserie = value;
         }
      }

      [DataMember( Name="RefTpoDocRef", Order=6 )]
      public string gxTpr_Reftpodocref
      {
         get {
            return sdt.gxTpr_Reftpodocref ;
         }

         set {
            sdt.gxTpr_Reftpodocref = value;
         }
      }

      /// <summary>
      /// Typed access to the base class member Sdt. The cast requires that whatever was stored
      /// there is this object type.
      /// </summary>
      public SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem sdt
      {
         get {
            return (SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization skips constructors, so sdt would be null when the member
      /// setters run. This hook runs first and supplies an object whose fields are empty strings,
      /// and any member missing from the payload keeps that empty value.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem() ;
         }
      }
      #endregion
   }
   #endregion
}
