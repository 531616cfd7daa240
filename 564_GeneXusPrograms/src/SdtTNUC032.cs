/*
 * Exposes one TNUC032 record identified by a two-part key, the string EmpRuc plus the long
 * PrmCodigo. It also has six further fields: a short, four strings and a bool. A context-built
 * object gets a tnuc032_bc transaction, and Load hands the key to it. The six non-key setters
 * clear their _N flag as they store, while the key setters only store. Every field, keys included,
 * has a _Z copy, and ToJSON adds those copies and the six flags only when state is requested.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC032: tnuc032_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC032")]
   [XmlType(TypeName="TNUC032" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC032 : GxSilentTrnSdt
   {
      public SdtTNUC032( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The transaction is created and initialized before it is registered with setTransaction and
      /// bound to this object with SetSDT(this, 1). Load depends on getTransaction returning it,
      /// and only this constructor sets that up. The parameterless constructor only resets members.
      /// </summary>
      public SdtTNUC032( IGxContext context ) : base(context)
      {
         initialize();
         tnuc032_bc trn = new tnuc032_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// The key parts must come in this order, EmpRuc then PrmCodigo, because LoadKey receives
      /// them by position in a two-element object array. For example, Load(ruc, 5) passes {ruc,
      /// 5L}. The casts only fix element types, and no member of this object is assigned here.
      /// </summary>
      public void Load( string AV156EmpRuc ,
                        long AV1482PrmCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AV156EmpRuc,(long)AV1482PrmCodigo});
         return  ;
      }

      #region Json
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Eight values are always written, the non-key fields first and the two key parts last. With
      /// includeState true, Mode follows, then the eight _Z copies in the same order, then six _N
      /// flags; EmpRuc and PrmCodigo have none. The short, long and bool members are passed as
      /// their own types.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("PrmTipDocumento", gxTv_SdtTNUC032_Prmtipdocumento, false);
         AddObjectProperty("PrmTipDocDsc", gxTv_SdtTNUC032_Prmtipdocdsc, false);
         AddObjectProperty("PrmNroDocumento", gxTv_SdtTNUC032_Prmnrodocumento, false);
         AddObjectProperty("PrmRznSocial", gxTv_SdtTNUC032_Prmrznsocial, false);
         AddObjectProperty("PrmCodPais", gxTv_SdtTNUC032_Prmcodpais, false);
         AddObjectProperty("PrmMigradoInHouse", gxTv_SdtTNUC032_Prmmigradoinhouse, false);
         AddObjectProperty("EmpRuc", gxTv_SdtTNUC032_Empruc, false);
         AddObjectProperty("PrmCodigo", gxTv_SdtTNUC032_Prmcodigo, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC032_Mode, false);
            AddObjectProperty("PrmTipDocumento_Z", gxTv_SdtTNUC032_Prmtipdocumento_Z, false);
            AddObjectProperty("PrmTipDocDsc_Z", gxTv_SdtTNUC032_Prmtipdocdsc_Z, false);
            AddObjectProperty("PrmNroDocumento_Z", gxTv_SdtTNUC032_Prmnrodocumento_Z, false);
            AddObjectProperty("PrmRznSocial_Z", gxTv_SdtTNUC032_Prmrznsocial_Z, false);
            AddObjectProperty("PrmCodPais_Z", gxTv_SdtTNUC032_Prmcodpais_Z, false);
            AddObjectProperty("PrmMigradoInHouse_Z", gxTv_SdtTNUC032_Prmmigradoinhouse_Z, false);
            AddObjectProperty("EmpRuc_Z", gxTv_SdtTNUC032_Empruc_Z, false);
            AddObjectProperty("PrmCodigo_Z", gxTv_SdtTNUC032_Prmcodigo_Z, false);
            AddObjectProperty("PrmTipDocumento_N", gxTv_SdtTNUC032_Prmtipdocumento_N, false);
            AddObjectProperty("PrmTipDocDsc_N", gxTv_SdtTNUC032_Prmtipdocdsc_N, false);
            AddObjectProperty("PrmNroDocumento_N", gxTv_SdtTNUC032_Prmnrodocumento_N, false);
            AddObjectProperty("PrmRznSocial_N", gxTv_SdtTNUC032_Prmrznsocial_N, false);
            AddObjectProperty("PrmCodPais_N", gxTv_SdtTNUC032_Prmcodpais_N, false);
            AddObjectProperty("PrmMigradoInHouse_N", gxTv_SdtTNUC032_Prmmigradoinhouse_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="PrmTipDocumento" )]
      [XmlElement(ElementName="PrmTipDocumento"  )]
      public short gxTpr_Prmtipdocumento
      {
         get {
            return gxTv_SdtTNUC032_Prmtipdocumento ;
         }
         // All six non-key setters follow the same steps: clear _N to 0, store the value, then
         // pass the name to SetDirty. Storing 0 still counts as a present value, because only the
         // _N flag marks null.
         set {
            gxTv_SdtTNUC032_Prmtipdocumento_N = 0;
            gxTv_SdtTNUC032_Prmtipdocumento = value;
            SetDirty("Prmtipdocumento");
         }
      }

      [SoapElement(ElementName="PrmTipDocDsc" )]
      [XmlElement(ElementName="PrmTipDocDsc"  )]
      public string gxTpr_Prmtipdocdsc
      {
         get {
            return gxTv_SdtTNUC032_Prmtipdocdsc ;
         }
         set {
            gxTv_SdtTNUC032_Prmtipdocdsc_N = 0;
            gxTv_SdtTNUC032_Prmtipdocdsc = value;
            SetDirty("Prmtipdocdsc");
         }
      }

      [SoapElement(ElementName="PrmNroDocumento" )]
      [XmlElement(ElementName="PrmNroDocumento"  )]
      public string gxTpr_Prmnrodocumento
      {
         get {
            return gxTv_SdtTNUC032_Prmnrodocumento ;
         }
         set {
            gxTv_SdtTNUC032_Prmnrodocumento_N = 0;
            gxTv_SdtTNUC032_Prmnrodocumento = value;
            SetDirty("Prmnrodocumento");
         }
      }

      [SoapElement(ElementName="PrmRznSocial" )]
      [XmlElement(ElementName="PrmRznSocial"  )]
      public string gxTpr_Prmrznsocial
      {
         get {
            return gxTv_SdtTNUC032_Prmrznsocial ;
         }
         set {
            gxTv_SdtTNUC032_Prmrznsocial_N = 0;
            gxTv_SdtTNUC032_Prmrznsocial = value;
            SetDirty("Prmrznsocial");
         }
      }

      [SoapElement(ElementName="PrmCodPais" )]
      [XmlElement(ElementName="PrmCodPais"  )]
      public string gxTpr_Prmcodpais
      {
         get {
            return gxTv_SdtTNUC032_Prmcodpais ;
         }
         set {
            gxTv_SdtTNUC032_Prmcodpais_N = 0;
            gxTv_SdtTNUC032_Prmcodpais = value;
            SetDirty("Prmcodpais");
         }
      }

      [SoapElement(ElementName="PrmMigradoInHouse" )]
      [XmlElement(ElementName="PrmMigradoInHouse"  )]
      public bool gxTpr_Prmmigradoinhouse
      {
         get {
            return gxTv_SdtTNUC032_Prmmigradoinhouse ;
         }
         // Storing false here is also a present value. To make it read as null, a caller must set
         // PrmMigradoInHouse_N to 1 separately, because this type has no SetNull helper.
         set {
            gxTv_SdtTNUC032_Prmmigradoinhouse_N = 0;
            gxTv_SdtTNUC032_Prmmigradoinhouse = value;
            SetDirty("Prmmigradoinhouse");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtTNUC032_Empruc ;
         }
         // Key setters have no _N flag to clear. Changing a key here only records "Empruc" or
         // "Prmcodigo" as dirty, and every other value the object holds stays as it was.
         set {
            gxTv_SdtTNUC032_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="PrmCodigo" )]
      [XmlElement(ElementName="PrmCodigo"  )]
      public long gxTpr_Prmcodigo
      {
         get {
            return gxTv_SdtTNUC032_Prmcodigo ;
         }
         set {
            gxTv_SdtTNUC032_Prmcodigo = value;
            SetDirty("Prmcodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC032_Mode ;
         }
         // Mode is stored as given and not passed to SetDirty. This type has no Modified
         // counterpart.
         set {
            gxTv_SdtTNUC032_Mode = value;
         }
      }

      [SoapElement(ElementName="PrmTipDocumento_Z" )]
      [XmlElement(ElementName="PrmTipDocumento_Z"  )]
      public short gxTpr_Prmtipdocumento_Z
      {
         get {
            return gxTv_SdtTNUC032_Prmtipdocumento_Z ;
         }
         // The _Z setters, keys included, only store the copy. None of them calls SetDirty or
         // touches an _N flag.
         set {
            gxTv_SdtTNUC032_Prmtipdocumento_Z = value;
         }
      }

      [SoapElement(ElementName="PrmTipDocDsc_Z" )]
      [XmlElement(ElementName="PrmTipDocDsc_Z"  )]
      public string gxTpr_Prmtipdocdsc_Z
      {
         get {
            return gxTv_SdtTNUC032_Prmtipdocdsc_Z ;
         }
         set {
            gxTv_SdtTNUC032_Prmtipdocdsc_Z = value;
         }
      }

      [SoapElement(ElementName="PrmNroDocumento_Z" )]
      [XmlElement(ElementName="PrmNroDocumento_Z"  )]
      public string gxTpr_Prmnrodocumento_Z
      {
         get {
            return gxTv_SdtTNUC032_Prmnrodocumento_Z ;
         }
         set {
            gxTv_SdtTNUC032_Prmnrodocumento_Z = value;
         }
      }

      [SoapElement(ElementName="PrmRznSocial_Z" )]
      [XmlElement(ElementName="PrmRznSocial_Z"  )]
      public string gxTpr_Prmrznsocial_Z
      {
         get {
            return gxTv_SdtTNUC032_Prmrznsocial_Z ;
         }
         set {
            gxTv_SdtTNUC032_Prmrznsocial_Z = value;
         }
      }

      [SoapElement(ElementName="PrmCodPais_Z" )]
      [XmlElement(ElementName="PrmCodPais_Z"  )]
      public string gxTpr_Prmcodpais_Z
      {
         get {
            return gxTv_SdtTNUC032_Prmcodpais_Z ;
         }
         set {
            gxTv_SdtTNUC032_Prmcodpais_Z = value;
         }
      }

      [SoapElement(ElementName="PrmMigradoInHouse_Z" )]
      [XmlElement(ElementName="PrmMigradoInHouse_Z"  )]
      public bool gxTpr_Prmmigradoinhouse_Z
      {
         get {
            return gxTv_SdtTNUC032_Prmmigradoinhouse_Z ;
         }
         set {
            gxTv_SdtTNUC032_Prmmigradoinhouse_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRuc_Z" )]
      [XmlElement(ElementName="EmpRuc_Z"  )]
      public string gxTpr_Empruc_Z
      {
         get {
            return gxTv_SdtTNUC032_Empruc_Z ;
         }
         set {
            gxTv_SdtTNUC032_Empruc_Z = value;
         }
      }

      [SoapElement(ElementName="PrmCodigo_Z" )]
      [XmlElement(ElementName="PrmCodigo_Z"  )]
      public long gxTpr_Prmcodigo_Z
      {
         get {
            return gxTv_SdtTNUC032_Prmcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC032_Prmcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="PrmTipDocumento_N" )]
      [XmlElement(ElementName="PrmTipDocumento_N"  )]
      public short gxTpr_Prmtipdocumento_N
      {
         get {
            return gxTv_SdtTNUC032_Prmtipdocumento_N ;
         }
         // Writing a null flag records only the _N name as dirty and leaves the value as stored.
         // For example, setting PrmTipDocumento_N to 1 keeps PrmTipDocumento unchanged, and a
         // later PrmTipDocumento assignment sets the flag back to 0.
         set {
            gxTv_SdtTNUC032_Prmtipdocumento_N = value;
            SetDirty("Prmtipdocumento_N");
         }
      }

      [SoapElement(ElementName="PrmTipDocDsc_N" )]
      [XmlElement(ElementName="PrmTipDocDsc_N"  )]
      public short gxTpr_Prmtipdocdsc_N
      {
         get {
            return gxTv_SdtTNUC032_Prmtipdocdsc_N ;
         }
         set {
            gxTv_SdtTNUC032_Prmtipdocdsc_N = value;
            SetDirty("Prmtipdocdsc_N");
         }
      }

      [SoapElement(ElementName="PrmNroDocumento_N" )]
      [XmlElement(ElementName="PrmNroDocumento_N"  )]
      public short gxTpr_Prmnrodocumento_N
      {
         get {
            return gxTv_SdtTNUC032_Prmnrodocumento_N ;
         }
         set {
            gxTv_SdtTNUC032_Prmnrodocumento_N = value;
            SetDirty("Prmnrodocumento_N");
         }
      }

      [SoapElement(ElementName="PrmRznSocial_N" )]
      [XmlElement(ElementName="PrmRznSocial_N"  )]
      public short gxTpr_Prmrznsocial_N
      {
         get {
            return gxTv_SdtTNUC032_Prmrznsocial_N ;
         }
         set {
            gxTv_SdtTNUC032_Prmrznsocial_N = value;
            SetDirty("Prmrznsocial_N");
         }
      }

      [SoapElement(ElementName="PrmCodPais_N" )]
      [XmlElement(ElementName="PrmCodPais_N"  )]
      public short gxTpr_Prmcodpais_N
      {
         get {
            return gxTv_SdtTNUC032_Prmcodpais_N ;
         }
         set {
            gxTv_SdtTNUC032_Prmcodpais_N = value;
            SetDirty("Prmcodpais_N");
         }
      }

      [SoapElement(ElementName="PrmMigradoInHouse_N" )]
      [XmlElement(ElementName="PrmMigradoInHouse_N"  )]
      public short gxTpr_Prmmigradoinhouse_N
      {
         get {
            return gxTv_SdtTNUC032_Prmmigradoinhouse_N ;
         }
         set {
            gxTv_SdtTNUC032_Prmmigradoinhouse_N = value;
            SetDirty("Prmmigradoinhouse_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Only string members are given values here, all empty. PrmTipDocumento, PrmMigradoInHouse,
      /// PrmCodigo, their _Z copies and all _N flags keep the field defaults of 0 or false, so a
      /// new object has every non-key field present rather than null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC032_Prmtipdocdsc = "";
         gxTv_SdtTNUC032_Prmnrodocumento = "";
         gxTv_SdtTNUC032_Prmrznsocial = "";
         gxTv_SdtTNUC032_Prmcodpais = "";
         gxTv_SdtTNUC032_Empruc = "";
         gxTv_SdtTNUC032_Mode = "";
         gxTv_SdtTNUC032_Prmtipdocdsc_Z = "";
         gxTv_SdtTNUC032_Prmnrodocumento_Z = "";
         gxTv_SdtTNUC032_Prmrznsocial_Z = "";
         gxTv_SdtTNUC032_Prmcodpais_Z = "";
         gxTv_SdtTNUC032_Empruc_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected short gxTv_SdtTNUC032_Prmtipdocumento ;
      protected string gxTv_SdtTNUC032_Prmtipdocdsc ;
      protected string gxTv_SdtTNUC032_Prmnrodocumento ;
      protected string gxTv_SdtTNUC032_Prmrznsocial ;
      protected string gxTv_SdtTNUC032_Prmcodpais ;
      protected bool gxTv_SdtTNUC032_Prmmigradoinhouse ;
      protected string gxTv_SdtTNUC032_Empruc ;
      /// <summary>
      /// PrmCodigo is the second key part and is a long, so the cast to long in Load must keep
      /// matching this type.
      /// </summary>
      protected long gxTv_SdtTNUC032_Prmcodigo ;
      protected string gxTv_SdtTNUC032_Mode ;
      protected short gxTv_SdtTNUC032_Prmtipdocumento_Z ;
      protected string gxTv_SdtTNUC032_Prmtipdocdsc_Z ;
      protected string gxTv_SdtTNUC032_Prmnrodocumento_Z ;
      protected string gxTv_SdtTNUC032_Prmrznsocial_Z ;
      protected string gxTv_SdtTNUC032_Prmcodpais_Z ;
      protected bool gxTv_SdtTNUC032_Prmmigradoinhouse_Z ;
      protected string gxTv_SdtTNUC032_Empruc_Z ;
      protected long gxTv_SdtTNUC032_Prmcodigo_Z ;
      protected short gxTv_SdtTNUC032_Prmtipdocumento_N ;
      protected short gxTv_SdtTNUC032_Prmtipdocdsc_N ;
      protected short gxTv_SdtTNUC032_Prmnrodocumento_N ;
      protected short gxTv_SdtTNUC032_Prmrznsocial_N ;
      protected short gxTv_SdtTNUC032_Prmcodpais_N ;
      protected short gxTv_SdtTNUC032_Prmmigradoinhouse_N ;
      #endregion
   }
}
