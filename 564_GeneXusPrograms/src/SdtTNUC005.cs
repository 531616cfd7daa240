/*
 * Wraps one TNUC005 record, keyed by an EmpRuc string and a PerCodigo number, as an object that
 * serializes to XML and JSON and is bound to a tnuc005_bc instance. The context constructor
 * creates and links that instance. Load hands the key pair to it through LoadKey, and Copy moves
 * every member from another instance field by field. Property setters store values and report each
 * member to SetDirty. ToJSON writes the current values and, on request, the Mode, _Z and null-flag
 * members. PerChaveSocio is the only attribute with a null flag, and assigning it a value clears
 * that flag.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC005: tnuc005_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC005")]
   [XmlType(TypeName="TNUC005" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC005 : GxSilentTrnSdt
   {
      public SdtTNUC005( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Only this constructor binds a business component; an instance built through the
      /// parameterless constructor gets no tnuc005_bc from the shown code.
      /// </summary>
      public SdtTNUC005( IGxContext context ) : base(context)
      {
         initialize();
         // The order matters. Fields get their defaults first, the new tnuc005_bc is initialized
         // and registered with setTransaction, and only then is it handed this object through
         // SetSDT, so each side holds the other before any Load runs.
         tnuc005_bc trn = new tnuc005_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      public void Load( string AV156EmpRuc ,
                        long AV8PerCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key array holds EmpRuc then PerCodigo, in parameter order; the casts box the two
         // values as String and Int64 inside the object array.
         obj.LoadKey(new Object[] {(string)AV156EmpRuc,(long)AV8PerCodigo});
         return  ;
      }

      public void Copy( GxUserType source )
      {
         // The cast throws InvalidCastException when source is some other GxUserType, and a null
         // source makes the first field read throw NullReferenceException. Fields are assigned
         // directly, so no SetDirty call records the copied members.
         SdtTNUC005 sdt = (SdtTNUC005)(source);
         gxTv_SdtTNUC005_Pernome = sdt.gxTv_SdtTNUC005_Pernome ;
         gxTv_SdtTNUC005_Perchavesocio = sdt.gxTv_SdtTNUC005_Perchavesocio ;
         gxTv_SdtTNUC005_Perwebsincronizar = sdt.gxTv_SdtTNUC005_Perwebsincronizar ;
         gxTv_SdtTNUC005_Empruc = sdt.gxTv_SdtTNUC005_Empruc ;
         gxTv_SdtTNUC005_Percodigo = sdt.gxTv_SdtTNUC005_Percodigo ;
         gxTv_SdtTNUC005_Pernome_Z = sdt.gxTv_SdtTNUC005_Pernome_Z ;
         gxTv_SdtTNUC005_Perchavesocio_Z = sdt.gxTv_SdtTNUC005_Perchavesocio_Z ;
         gxTv_SdtTNUC005_Perwebsincronizar_Z = sdt.gxTv_SdtTNUC005_Perwebsincronizar_Z ;
         gxTv_SdtTNUC005_Empruc_Z = sdt.gxTv_SdtTNUC005_Empruc_Z ;
         gxTv_SdtTNUC005_Percodigo_Z = sdt.gxTv_SdtTNUC005_Percodigo_Z ;
         gxTv_SdtTNUC005_Perchavesocio_N = sdt.gxTv_SdtTNUC005_Perchavesocio_N ;
         // Mode is copied as well, so the target takes over the source's mode along with its
         // values.
         gxTv_SdtTNUC005_Mode = sdt.gxTv_SdtTNUC005_Mode ;
         return  ;
      }

      #region Json
      public override void ToJSON( )
      {
         // The parameterless overload always includes state, so JSON from it carries Mode and the
         // _Z and _N members.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("PerNome", gxTv_SdtTNUC005_Pernome, false);
         AddObjectProperty("PerChaveSocio", gxTv_SdtTNUC005_Perchavesocio, false);
         AddObjectProperty("PerWebSincronizar", gxTv_SdtTNUC005_Perwebsincronizar, false);
         AddObjectProperty("EmpRuc", gxTv_SdtTNUC005_Empruc, false);
         AddObjectProperty("PerCodigo", gxTv_SdtTNUC005_Percodigo, false);
         // With includeState false only the five attribute values are written. A fresh instance,
         // for example, gives empty strings for PerNome, PerChaveSocio and EmpRuc, false for
         // PerWebSincronizar and 0 for PerCodigo.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC005_Mode, false);
            AddObjectProperty("PerNome_Z", gxTv_SdtTNUC005_Pernome_Z, false);
            AddObjectProperty("PerChaveSocio_Z", gxTv_SdtTNUC005_Perchavesocio_Z, false);
            AddObjectProperty("PerWebSincronizar_Z", gxTv_SdtTNUC005_Perwebsincronizar_Z, false);
            AddObjectProperty("EmpRuc_Z", gxTv_SdtTNUC005_Empruc_Z, false);
            AddObjectProperty("PerCodigo_Z", gxTv_SdtTNUC005_Percodigo_Z, false);
            AddObjectProperty("PerChaveSocio_N", gxTv_SdtTNUC005_Perchavesocio_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      [SoapElement(ElementName="PerNome" )]
      [XmlElement(ElementName="PerNome"  )]
      public string gxTpr_Pernome
      {
         get {
            return gxTv_SdtTNUC005_Pernome ;
         }
         set {
            gxTv_SdtTNUC005_Pernome = value;
            SetDirty("Pernome");
         }
      }

      [SoapElement(ElementName="PerChaveSocio" )]
      [XmlElement(ElementName="PerChaveSocio"  )]
      public string gxTpr_Perchavesocio
      {
         get {
            return gxTv_SdtTNUC005_Perchavesocio ;
         }
         set {
            // Assigning any string, even an empty one, sets the null flag to 0, so the flag goes
            // back to 1 only when 1 is written through gxTpr_Perchavesocio_N.
            gxTv_SdtTNUC005_Perchavesocio_N = 0;
            gxTv_SdtTNUC005_Perchavesocio = value;
            SetDirty("Perchavesocio");
         }
      }

      [SoapElement(ElementName="PerWebSincronizar" )]
      [XmlElement(ElementName="PerWebSincronizar"  )]
      public bool gxTpr_Perwebsincronizar
      {
         get {
            return gxTv_SdtTNUC005_Perwebsincronizar ;
         }
         set {
            gxTv_SdtTNUC005_Perwebsincronizar = value;
            SetDirty("Perwebsincronizar");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtTNUC005_Empruc ;
         }
         set {
            gxTv_SdtTNUC005_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="PerCodigo" )]
      [XmlElement(ElementName="PerCodigo"  )]
      public long gxTpr_Percodigo
      {
         get {
            return gxTv_SdtTNUC005_Percodigo ;
         }
         set {
            gxTv_SdtTNUC005_Percodigo = value;
            SetDirty("Percodigo");
         }
      }

      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC005_Mode ;
         }
         set {
            // Mode is not reported to SetDirty; only the five attribute properties and the null
            // flag are.
            gxTv_SdtTNUC005_Mode = value;
         }
      }

      [SoapElement(ElementName="PerNome_Z" )]
      [XmlElement(ElementName="PerNome_Z"  )]
      public string gxTpr_Pernome_Z
      {
         get {
            return gxTv_SdtTNUC005_Pernome_Z ;
         }
         set {
            // The _Z setters also skip SetDirty; in this class their fields are read only by the
            // getters, Copy and ToJSON.
            gxTv_SdtTNUC005_Pernome_Z = value;
         }
      }

      [SoapElement(ElementName="PerChaveSocio_Z" )]
      [XmlElement(ElementName="PerChaveSocio_Z"  )]
      public string gxTpr_Perchavesocio_Z
      {
         get {
            return gxTv_SdtTNUC005_Perchavesocio_Z ;
         }
         set {
            gxTv_SdtTNUC005_Perchavesocio_Z = value;
         }
      }

      [SoapElement(ElementName="PerWebSincronizar_Z" )]
      [XmlElement(ElementName="PerWebSincronizar_Z"  )]
      public bool gxTpr_Perwebsincronizar_Z
      {
         get {
            return gxTv_SdtTNUC005_Perwebsincronizar_Z ;
         }
         set {
            gxTv_SdtTNUC005_Perwebsincronizar_Z = value;
         }
      }

      [SoapElement(ElementName="EmpRuc_Z" )]
      [XmlElement(ElementName="EmpRuc_Z"  )]
      public string gxTpr_Empruc_Z
      {
         get {
            return gxTv_SdtTNUC005_Empruc_Z ;
         }
         set {
            gxTv_SdtTNUC005_Empruc_Z = value;
         }
      }

      [SoapElement(ElementName="PerCodigo_Z" )]
      [XmlElement(ElementName="PerCodigo_Z"  )]
      public long gxTpr_Percodigo_Z
      {
         get {
            return gxTv_SdtTNUC005_Percodigo_Z ;
         }
         set {
            gxTv_SdtTNUC005_Percodigo_Z = value;
         }
      }

      [SoapElement(ElementName="PerChaveSocio_N" )]
      [XmlElement(ElementName="PerChaveSocio_N"  )]
      public short gxTpr_Perchavesocio_N
      {
         get {
            return gxTv_SdtTNUC005_Perchavesocio_N ;
         }
         set {
            gxTv_SdtTNUC005_Perchavesocio_N = value;
            SetDirty("Perchavesocio_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Strings start as empty strings rather than null, so getters and ToJSON see text. The bool,
      /// the longs and the null flag keep the C# defaults of false and 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC005_Pernome = "";
         gxTv_SdtTNUC005_Perchavesocio = "";
         gxTv_SdtTNUC005_Empruc = "";
         gxTv_SdtTNUC005_Mode = "";
         gxTv_SdtTNUC005_Pernome_Z = "";
         gxTv_SdtTNUC005_Perchavesocio_Z = "";
         gxTv_SdtTNUC005_Empruc_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      protected string gxTv_SdtTNUC005_Pernome ;
      protected string gxTv_SdtTNUC005_Perchavesocio ;
      protected bool gxTv_SdtTNUC005_Perwebsincronizar ;
      protected string gxTv_SdtTNUC005_Empruc ;
      protected long gxTv_SdtTNUC005_Percodigo ;
      protected string gxTv_SdtTNUC005_Mode ;
      protected string gxTv_SdtTNUC005_Pernome_Z ;
      protected string gxTv_SdtTNUC005_Perchavesocio_Z ;
      protected bool gxTv_SdtTNUC005_Perwebsincronizar_Z ;
      protected string gxTv_SdtTNUC005_Empruc_Z ;
      protected long gxTv_SdtTNUC005_Percodigo_Z ;
      /// <summary>
      /// Setting PerChaveSocio puts 0 into this short flag, and the flag is emitted as
      /// PerChaveSocio_N only when state is requested.
      /// </summary>
      protected short gxTv_SdtTNUC005_Perchavesocio_N ;
      #endregion
   }
}
