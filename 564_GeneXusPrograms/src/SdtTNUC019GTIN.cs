/*
 * Carries one row of the TNUC019GTIN business component, keyed by EmpRuc, CadIteCodigo and
 * CadIteGtinSeq, between callers, the tnuc019gtin_bc transaction and XML, SOAP or JSON. The
 * context constructor builds and links the transaction, and Load then hands it the three key
 * values. The transaction and callers both work through the fields behind the properties. Each
 * attribute has a current value and a _Z value, and only CadIteGtinTipo and CadIteGtinCod also
 * have a _N null flag. Value setters and _N setters record changes by name with SetDirty, while
 * Copy and the Mode and _Z setters write fields without doing so.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC019GTIN: tnuc019gtin_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC019GTIN")]
   [XmlType(TypeName="TNUC019GTIN" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC019GTIN : GxSilentTrnSdt
   {
      public SdtTNUC019GTIN( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Fields are reset first so that the transaction links to an instance with no null string
      /// fields. The transaction is then created, initialized, registered with setTransaction so
      /// getTransaction can return it, and finally given this instance through SetSDT.
      /// </summary>
      public SdtTNUC019GTIN( IGxContext context ) : base(context)
      {
         initialize();
         // A new tnuc019gtin_bc is created for each call, so two instances built with this
         // constructor never share a transaction object.
         tnuc019gtin_bc trn = new tnuc019gtin_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Relies on getTransaction returning what the context constructor registered; the
      /// parameterless constructor registers no transaction in this code.
      /// </summary>
      public void Load( string AV156EmpRuc ,
                        long AV541CadIteCodigo ,
                        long AV2272CadIteGtinSeq )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key goes over as an object array in the order EmpRuc, CadIteCodigo, CadIteGtinSeq,
         // so Load("A", 10, 2) sends {"A", 10L, 2L}. The casts match the parameter types and only
         // box the values.
         obj.LoadKey(new Object[] {(string)AV156EmpRuc,(long)AV541CadIteCodigo,(long)AV2272CadIteGtinSeq});
         return  ;
      }

      /// <summary>
      /// Copies every stored field of another instance, including the _Z values, the _N flags and
      /// Mode. It calls no SetDirty, so copied values are not recorded as changes by name, and the
      /// transaction link of this instance is left as it was.
      /// </summary>
      public void Copy( GxUserType source )
      {
         // The cast throws InvalidCastException when source is a different GxUserType; a null
         // source passes the cast and then fails on the first field read with
         // NullReferenceException.
         SdtTNUC019GTIN sdt = (SdtTNUC019GTIN)(source);
         gxTv_SdtTNUC019GTIN_Caditegtintipo = sdt.gxTv_SdtTNUC019GTIN_Caditegtintipo ;
         gxTv_SdtTNUC019GTIN_Caditegtincod = sdt.gxTv_SdtTNUC019GTIN_Caditegtincod ;
         gxTv_SdtTNUC019GTIN_Empruc = sdt.gxTv_SdtTNUC019GTIN_Empruc ;
         gxTv_SdtTNUC019GTIN_Caditecodigo = sdt.gxTv_SdtTNUC019GTIN_Caditecodigo ;
         gxTv_SdtTNUC019GTIN_Caditegtinseq = sdt.gxTv_SdtTNUC019GTIN_Caditegtinseq ;
         gxTv_SdtTNUC019GTIN_Caditegtintipo_Z = sdt.gxTv_SdtTNUC019GTIN_Caditegtintipo_Z ;
         gxTv_SdtTNUC019GTIN_Caditegtincod_Z = sdt.gxTv_SdtTNUC019GTIN_Caditegtincod_Z ;
         gxTv_SdtTNUC019GTIN_Empruc_Z = sdt.gxTv_SdtTNUC019GTIN_Empruc_Z ;
         gxTv_SdtTNUC019GTIN_Caditecodigo_Z = sdt.gxTv_SdtTNUC019GTIN_Caditecodigo_Z ;
         gxTv_SdtTNUC019GTIN_Caditegtinseq_Z = sdt.gxTv_SdtTNUC019GTIN_Caditegtinseq_Z ;
         // Only the two non-key string attributes have _N fields, so the key members have no flag
         // to copy.
         gxTv_SdtTNUC019GTIN_Caditegtintipo_N = sdt.gxTv_SdtTNUC019GTIN_Caditegtintipo_N ;
         gxTv_SdtTNUC019GTIN_Caditegtincod_N = sdt.gxTv_SdtTNUC019GTIN_Caditegtincod_N ;
         gxTv_SdtTNUC019GTIN_Mode = sdt.gxTv_SdtTNUC019GTIN_Mode ;
         return  ;
      }

      #region Json
      /// <summary>
      /// Always includes the state members by passing true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Member names match the XmlElement names of the properties. With includeState false only
      /// the five attribute values are written, leaving out Mode, the _Z values and the _N flags.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("CadIteGtinTipo", gxTv_SdtTNUC019GTIN_Caditegtintipo, false);
         AddObjectProperty("CadIteGtinCod", gxTv_SdtTNUC019GTIN_Caditegtincod, false);
         AddObjectProperty("EmpRuc", gxTv_SdtTNUC019GTIN_Empruc, false);
         AddObjectProperty("CadIteCodigo", gxTv_SdtTNUC019GTIN_Caditecodigo, false);
         AddObjectProperty("CadIteGtinSeq", gxTv_SdtTNUC019GTIN_Caditegtinseq, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC019GTIN_Mode, false);
            AddObjectProperty("CadIteGtinTipo_Z", gxTv_SdtTNUC019GTIN_Caditegtintipo_Z, false);
            AddObjectProperty("CadIteGtinCod_Z", gxTv_SdtTNUC019GTIN_Caditegtincod_Z, false);
            AddObjectProperty("EmpRuc_Z", gxTv_SdtTNUC019GTIN_Empruc_Z, false);
            AddObjectProperty("CadIteCodigo_Z", gxTv_SdtTNUC019GTIN_Caditecodigo_Z, false);
            AddObjectProperty("CadIteGtinSeq_Z", gxTv_SdtTNUC019GTIN_Caditegtinseq_Z, false);
            AddObjectProperty("CadIteGtinTipo_N", gxTv_SdtTNUC019GTIN_Caditegtintipo_N, false);
            AddObjectProperty("CadIteGtinCod_N", gxTv_SdtTNUC019GTIN_Caditegtincod_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="CadIteGtinTipo" )]
      [XmlElement(ElementName="CadIteGtinTipo"  )]
      public string gxTpr_Caditegtintipo
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtintipo ;
         }
         set {
            // Any assignment, even an empty string, sets the null flag to 0 before storing the
            // value, so a nonzero CadIteGtinTipo_N set earlier is lost unless the flag is assigned
            // again afterwards.
            gxTv_SdtTNUC019GTIN_Caditegtintipo_N = 0;
            gxTv_SdtTNUC019GTIN_Caditegtintipo = value;
            SetDirty("Caditegtintipo");
         }
      }

      [SoapElement(ElementName="CadIteGtinCod" )]
      [XmlElement(ElementName="CadIteGtinCod"  )]
      public string gxTpr_Caditegtincod
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtincod ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Caditegtincod_N = 0;
            gxTv_SdtTNUC019GTIN_Caditegtincod = value;
            SetDirty("Caditegtincod");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtTNUC019GTIN_Empruc ;
         }
         // Key members carry no null flag, so the setter only stores the value and marks it dirty.
         set {
            gxTv_SdtTNUC019GTIN_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public long gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditecodigo ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Caditecodigo = value;
            SetDirty("Caditecodigo");
         }
      }

      [SoapElement(ElementName="CadIteGtinSeq" )]
      [XmlElement(ElementName="CadIteGtinSeq"  )]
      public long gxTpr_Caditegtinseq
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtinseq ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Caditegtinseq = value;
            SetDirty("Caditegtinseq");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC019GTIN_Mode ;
         }
         // Mode is stored without SetDirty, so changing it records no change by name.
         set {
            gxTv_SdtTNUC019GTIN_Mode = value;
         }
      }

      [SoapElement(ElementName="CadIteGtinTipo_Z" )]
      [XmlElement(ElementName="CadIteGtinTipo_Z"  )]
      public string gxTpr_Caditegtintipo_Z
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtintipo_Z ;
         }
         // The _Z setters likewise store their value without SetDirty.
         set {
            gxTv_SdtTNUC019GTIN_Caditegtintipo_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteGtinCod_Z" )]
      [XmlElement(ElementName="CadIteGtinCod_Z"  )]
      public string gxTpr_Caditegtincod_Z
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtincod_Z ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Caditegtincod_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRuc_Z" )]
      [XmlElement(ElementName="EmpRuc_Z"  )]
      public string gxTpr_Empruc_Z
      {
         get {
            return gxTv_SdtTNUC019GTIN_Empruc_Z ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Empruc_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteCodigo_Z" )]
      [XmlElement(ElementName="CadIteCodigo_Z"  )]
      public long gxTpr_Caditecodigo_Z
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditecodigo_Z ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Caditecodigo_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteGtinSeq_Z" )]
      [XmlElement(ElementName="CadIteGtinSeq_Z"  )]
      public long gxTpr_Caditegtinseq_Z
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtinseq_Z ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Caditegtinseq_Z = value;
         }
      }

      [SoapElement(ElementName="CadIteGtinTipo_N" )]
      [XmlElement(ElementName="CadIteGtinTipo_N"  )]
      public short gxTpr_Caditegtintipo_N
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtintipo_N ;
         }
         // Writing the flag directly marks it dirty under its own name, Caditegtintipo_N, which is
         // separate from the value's name; a later assignment to the value resets the flag to 0.
         set {
            gxTv_SdtTNUC019GTIN_Caditegtintipo_N = value;
            SetDirty("Caditegtintipo_N");
         }
      }

      [SoapElement(ElementName="CadIteGtinCod_N" )]
      [XmlElement(ElementName="CadIteGtinCod_N"  )]
      public short gxTpr_Caditegtincod_N
      {
         get {
            return gxTv_SdtTNUC019GTIN_Caditegtincod_N ;
         }
         set {
            gxTv_SdtTNUC019GTIN_Caditegtincod_N = value;
            SetDirty("Caditegtincod_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Sets every string field to an empty string so that none starts as null, while long and
      /// short fields keep the default 0 of a new object. Both constructors call this first in
      /// their bodies.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC019GTIN_Caditegtintipo = "";
         gxTv_SdtTNUC019GTIN_Caditegtincod = "";
         gxTv_SdtTNUC019GTIN_Empruc = "";
         gxTv_SdtTNUC019GTIN_Mode = "";
         gxTv_SdtTNUC019GTIN_Caditegtintipo_Z = "";
         gxTv_SdtTNUC019GTIN_Caditegtincod_Z = "";
         gxTv_SdtTNUC019GTIN_Empruc_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Each attribute has a current field and a _Z field of the same type; only the two non-key
      /// strings also have a short _N flag.
      /// </summary>
      protected string gxTv_SdtTNUC019GTIN_Caditegtintipo ;
      protected string gxTv_SdtTNUC019GTIN_Caditegtincod ;
      protected string gxTv_SdtTNUC019GTIN_Empruc ;
      protected long gxTv_SdtTNUC019GTIN_Caditecodigo ;
      protected long gxTv_SdtTNUC019GTIN_Caditegtinseq ;
      protected string gxTv_SdtTNUC019GTIN_Mode ;
      protected string gxTv_SdtTNUC019GTIN_Caditegtintipo_Z ;
      protected string gxTv_SdtTNUC019GTIN_Caditegtincod_Z ;
      protected string gxTv_SdtTNUC019GTIN_Empruc_Z ;
      protected long gxTv_SdtTNUC019GTIN_Caditecodigo_Z ;
      protected long gxTv_SdtTNUC019GTIN_Caditegtinseq_Z ;
      protected short gxTv_SdtTNUC019GTIN_Caditegtintipo_N ;
      protected short gxTv_SdtTNUC019GTIN_Caditegtincod_N ;
      #endregion
   }
}
