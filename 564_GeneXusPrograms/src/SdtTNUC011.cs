/*
 * Holds one TNUC011 record as a serializable object: nine attribute values, a Mode string, a
 * second copy of each value in the _Z members, and null flags for three of them. The context
 * constructor pairs the object with a new tnuc011_bc and hands this instance to it. Load then
 * passes a key to that component through getTransaction. Public setters keep values and null flags
 * in step and report each change by name to SetDirty. ToJSON writes the same members under names
 * held in its own string literals.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The business component of transaction TNUC011: tnuc011_bc loads, checks and saves this SDT's
   /// members (each attribute, its value as read (_Z) and its null flag (_N)) and its levels.
   /// </summary>
   [XmlRoot(ElementName="TNUC011")]
   [XmlType(TypeName="TNUC011" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTNUC011 : GxSilentTrnSdt
   {
      /// <summary>
      /// Only field defaults are set here. This class registers no business component on this path;
      /// only the context constructor does. So on an instance built this way, Load's getTransaction
      /// call finds nothing that this class has set.
      /// </summary>
      public SdtTNUC011( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The order matters. Fields are reset first. Then the component is created, initialized and
      /// registered with setTransaction, and only after that is it given this instance with
      /// SetSDT(this, 1). This way the fields already hold empty strings, not null, by the time the
      /// component receives the object.
      /// </summary>
      public SdtTNUC011( IGxContext context ) : base(context)
      {
         initialize();
         tnuc011_bc trn = new tnuc011_bc(context);
         trn.initialize();
         setTransaction(trn);
         trn.SetSDT(this, 1);
      }

      /// <summary>
      /// Wraps the single key in a one-element object array, so a code of 42 becomes new Object[]
      /// {42L}. The component's LoadKey does the actual read, and this method reports no result of
      /// its own.
      /// </summary>
      public void Load( long AV214WsvCodigo )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(long)AV214WsvCodigo});
         return  ;
      }

      #region Json
      /// <summary>
      /// Defaults to the full form with Mode, _Z and _N included; call ToJSON(false) to get only
      /// the values.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Writes properties in a fixed order. The nine values are always written. Only when
      /// includeState is true are Mode, the nine _Z copies and the three _N flags added. That gives
      /// 9 properties without state and 22 with it. The JSON keys are literals here, separate from
      /// the XmlElement names, so renaming a member on the wire means editing both.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WsvDireccion", gxTv_SdtTNUC011_Wsvdireccion, false);
         AddObjectProperty("WsvDescricao", gxTv_SdtTNUC011_Wsvdescricao, false);
         AddObjectProperty("WsvAmbiente", gxTv_SdtTNUC011_Wsvambiente, false);
         AddObjectProperty("WsvProtocolo", gxTv_SdtTNUC011_Wsvprotocolo, false);
         AddObjectProperty("WsvServidor", gxTv_SdtTNUC011_Wsvservidor, false);
         AddObjectProperty("WsvURLBase", gxTv_SdtTNUC011_Wsvurlbase, false);
         AddObjectProperty("WsvPorta", gxTv_SdtTNUC011_Wsvporta, false);
         AddObjectProperty("WsvTipo", gxTv_SdtTNUC011_Wsvtipo, false);
         AddObjectProperty("WsvCodigo", gxTv_SdtTNUC011_Wsvcodigo, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTNUC011_Mode, false);
            AddObjectProperty("WsvDireccion_Z", gxTv_SdtTNUC011_Wsvdireccion_Z, false);
            AddObjectProperty("WsvDescricao_Z", gxTv_SdtTNUC011_Wsvdescricao_Z, false);
            AddObjectProperty("WsvAmbiente_Z", gxTv_SdtTNUC011_Wsvambiente_Z, false);
            AddObjectProperty("WsvProtocolo_Z", gxTv_SdtTNUC011_Wsvprotocolo_Z, false);
            AddObjectProperty("WsvServidor_Z", gxTv_SdtTNUC011_Wsvservidor_Z, false);
            AddObjectProperty("WsvURLBase_Z", gxTv_SdtTNUC011_Wsvurlbase_Z, false);
            AddObjectProperty("WsvPorta_Z", gxTv_SdtTNUC011_Wsvporta_Z, false);
            AddObjectProperty("WsvTipo_Z", gxTv_SdtTNUC011_Wsvtipo_Z, false);
            AddObjectProperty("WsvCodigo_Z", gxTv_SdtTNUC011_Wsvcodigo_Z, false);
            AddObjectProperty("WsvDireccion_N", gxTv_SdtTNUC011_Wsvdireccion_N, false);
            AddObjectProperty("WsvPorta_N", gxTv_SdtTNUC011_Wsvporta_N, false);
            AddObjectProperty("WsvTipo_N", gxTv_SdtTNUC011_Wsvtipo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// Wsvdireccion is one of three nullable members. Its setter clears the null flag before
      /// storing, so after gxTpr_Wsvdireccion = "x" the flag reads 0 and "Wsvdireccion" is marked
      /// dirty, whatever the flag was before.
      /// </summary>
      [SoapElement(ElementName="WsvDireccion" )]
      [XmlElement(ElementName="WsvDireccion"  )]
      public string gxTpr_Wsvdireccion
      {
         get {
            return gxTv_SdtTNUC011_Wsvdireccion ;
         }
         set {
            gxTv_SdtTNUC011_Wsvdireccion_N = 0;
            gxTv_SdtTNUC011_Wsvdireccion = value;
            SetDirty("Wsvdireccion");
         }
      }

      /// <summary>
      /// Not nullable: the setter only stores the value and marks it dirty, with no flag to reset.
      /// </summary>
      [SoapElement(ElementName="WsvDescricao" )]
      [XmlElement(ElementName="WsvDescricao"  )]
      public string gxTpr_Wsvdescricao
      {
         get {
            return gxTv_SdtTNUC011_Wsvdescricao ;
         }
         set {
            gxTv_SdtTNUC011_Wsvdescricao = value;
            SetDirty("Wsvdescricao");
         }
      }

      [SoapElement(ElementName="WsvAmbiente" )]
      [XmlElement(ElementName="WsvAmbiente"  )]
      public short gxTpr_Wsvambiente
      {
         get {
            return gxTv_SdtTNUC011_Wsvambiente ;
         }
         set {
            gxTv_SdtTNUC011_Wsvambiente = value;
            SetDirty("Wsvambiente");
         }
      }

      [SoapElement(ElementName="WsvProtocolo" )]
      [XmlElement(ElementName="WsvProtocolo"  )]
      public short gxTpr_Wsvprotocolo
      {
         get {
            return gxTv_SdtTNUC011_Wsvprotocolo ;
         }
         set {
            gxTv_SdtTNUC011_Wsvprotocolo = value;
            SetDirty("Wsvprotocolo");
         }
      }

      [SoapElement(ElementName="WsvServidor" )]
      [XmlElement(ElementName="WsvServidor"  )]
      public string gxTpr_Wsvservidor
      {
         get {
            return gxTv_SdtTNUC011_Wsvservidor ;
         }
         set {
            gxTv_SdtTNUC011_Wsvservidor = value;
            SetDirty("Wsvservidor");
         }
      }

      /// <summary>
      /// The wire name is WsvURLBase while the C# member ends in Wsvurlbase. XmlSerializer goes by
      /// the ElementName attribute and ToJSON by its own literal, so renaming the property alone
      /// changes neither.
      /// </summary>
      [SoapElement(ElementName="WsvURLBase" )]
      [XmlElement(ElementName="WsvURLBase"  )]
      public string gxTpr_Wsvurlbase
      {
         get {
            return gxTv_SdtTNUC011_Wsvurlbase ;
         }
         set {
            gxTv_SdtTNUC011_Wsvurlbase = value;
            SetDirty("Wsvurlbase");
         }
      }

      /// <summary>
      /// Wsvporta is a nullable int. Assigning 8080 sets Wsvporta_N to 0, stores 8080 and marks
      /// "Wsvporta" dirty.
      /// </summary>
      [SoapElement(ElementName="WsvPorta" )]
      [XmlElement(ElementName="WsvPorta"  )]
      public int gxTpr_Wsvporta
      {
         get {
            return gxTv_SdtTNUC011_Wsvporta ;
         }
         set {
            gxTv_SdtTNUC011_Wsvporta_N = 0;
            gxTv_SdtTNUC011_Wsvporta = value;
            SetDirty("Wsvporta");
         }
      }

      [SoapElement(ElementName="WsvTipo" )]
      [XmlElement(ElementName="WsvTipo"  )]
      public short gxTpr_Wsvtipo
      {
         get {
            return gxTv_SdtTNUC011_Wsvtipo ;
         }
         set {
            gxTv_SdtTNUC011_Wsvtipo_N = 0;
            gxTv_SdtTNUC011_Wsvtipo = value;
            SetDirty("Wsvtipo");
         }
      }

      /// <summary>
      /// Wsvcodigo is the key member. It has no null flag, and Load reads its key from its
      /// parameter, not from this property.
      /// </summary>
      [SoapElement(ElementName="WsvCodigo" )]
      [XmlElement(ElementName="WsvCodigo"  )]
      public long gxTpr_Wsvcodigo
      {
         get {
            return gxTv_SdtTNUC011_Wsvcodigo ;
         }
         set {
            gxTv_SdtTNUC011_Wsvcodigo = value;
            SetDirty("Wsvcodigo");
         }
      }

      /// <summary>
      /// Mode is stored as given with no SetDirty call, unlike the attribute setters, so changing
      /// it is never recorded as a member change.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTNUC011_Mode ;
         }
         set {
            gxTv_SdtTNUC011_Mode = value;
         }
      }

      /// <summary>
      /// The _Z setters are plain stores with no SetDirty call. Writing one never marks anything
      /// dirty and never touches the matching value or flag.
      /// </summary>
      [SoapElement(ElementName="WsvDireccion_Z" )]
      [XmlElement(ElementName="WsvDireccion_Z"  )]
      public string gxTpr_Wsvdireccion_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvdireccion_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvdireccion_Z = value;
         }
      }

      [SoapElement(ElementName="WsvDescricao_Z" )]
      [XmlElement(ElementName="WsvDescricao_Z"  )]
      public string gxTpr_Wsvdescricao_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvdescricao_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvdescricao_Z = value;
         }
      }

      [SoapElement(ElementName="WsvAmbiente_Z" )]
      [XmlElement(ElementName="WsvAmbiente_Z"  )]
      public short gxTpr_Wsvambiente_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvambiente_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvambiente_Z = value;
         }
      }

      [SoapElement(ElementName="WsvProtocolo_Z" )]
      [XmlElement(ElementName="WsvProtocolo_Z"  )]
      public short gxTpr_Wsvprotocolo_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvprotocolo_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvprotocolo_Z = value;
         }
      }

      [SoapElement(ElementName="WsvServidor_Z" )]
      [XmlElement(ElementName="WsvServidor_Z"  )]
      public string gxTpr_Wsvservidor_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvservidor_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvservidor_Z = value;
         }
      }

      [SoapElement(ElementName="WsvURLBase_Z" )]
      [XmlElement(ElementName="WsvURLBase_Z"  )]
      public string gxTpr_Wsvurlbase_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvurlbase_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvurlbase_Z = value;
         }
      }

      [SoapElement(ElementName="WsvPorta_Z" )]
      [XmlElement(ElementName="WsvPorta_Z"  )]
      public int gxTpr_Wsvporta_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvporta_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvporta_Z = value;
         }
      }

      [SoapElement(ElementName="WsvTipo_Z" )]
      [XmlElement(ElementName="WsvTipo_Z"  )]
      public short gxTpr_Wsvtipo_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvtipo_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvtipo_Z = value;
         }
      }

      [SoapElement(ElementName="WsvCodigo_Z" )]
      [XmlElement(ElementName="WsvCodigo_Z"  )]
      public long gxTpr_Wsvcodigo_Z
      {
         get {
            return gxTv_SdtTNUC011_Wsvcodigo_Z ;
         }
         set {
            gxTv_SdtTNUC011_Wsvcodigo_Z = value;
         }
      }

      /// <summary>
      /// Setting a null flag marks the flag itself dirty under its own name ("Wsvdireccion_N") but
      /// leaves the stored value as it was. For example, setting it to 1 after gxTpr_Wsvdireccion =
      /// "x" keeps "x" in the field.
      /// </summary>
      [SoapElement(ElementName="WsvDireccion_N" )]
      [XmlElement(ElementName="WsvDireccion_N"  )]
      public short gxTpr_Wsvdireccion_N
      {
         get {
            return gxTv_SdtTNUC011_Wsvdireccion_N ;
         }
         set {
            gxTv_SdtTNUC011_Wsvdireccion_N = value;
            SetDirty("Wsvdireccion_N");
         }
      }

      [SoapElement(ElementName="WsvPorta_N" )]
      [XmlElement(ElementName="WsvPorta_N"  )]
      public short gxTpr_Wsvporta_N
      {
         get {
            return gxTv_SdtTNUC011_Wsvporta_N ;
         }
         set {
            gxTv_SdtTNUC011_Wsvporta_N = value;
            SetDirty("Wsvporta_N");
         }
      }

      [SoapElement(ElementName="WsvTipo_N" )]
      [XmlElement(ElementName="WsvTipo_N"  )]
      public short gxTpr_Wsvtipo_N
      {
         get {
            return gxTv_SdtTNUC011_Wsvtipo_N ;
         }
         set {
            gxTv_SdtTNUC011_Wsvtipo_N = value;
            SetDirty("Wsvtipo_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Gives every string member and its _Z copy an empty string instead of null. Numeric members
      /// and null flags keep the language default of 0, so a new instance has all three flags at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTNUC011_Wsvdireccion = "";
         gxTv_SdtTNUC011_Wsvdescricao = "";
         gxTv_SdtTNUC011_Wsvservidor = "";
         gxTv_SdtTNUC011_Wsvurlbase = "";
         gxTv_SdtTNUC011_Mode = "";
         gxTv_SdtTNUC011_Wsvdireccion_Z = "";
         gxTv_SdtTNUC011_Wsvdescricao_Z = "";
         gxTv_SdtTNUC011_Wsvservidor_Z = "";
         gxTv_SdtTNUC011_Wsvurlbase_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The backing fields are protected and read directly by ToJSON, bypassing the properties;
      /// only the public setters call SetDirty.
      /// </summary>
      protected string gxTv_SdtTNUC011_Wsvdireccion ;
      protected string gxTv_SdtTNUC011_Wsvdescricao ;
      protected short gxTv_SdtTNUC011_Wsvambiente ;
      protected short gxTv_SdtTNUC011_Wsvprotocolo ;
      protected string gxTv_SdtTNUC011_Wsvservidor ;
      protected string gxTv_SdtTNUC011_Wsvurlbase ;
      protected int gxTv_SdtTNUC011_Wsvporta ;
      protected short gxTv_SdtTNUC011_Wsvtipo ;
      protected long gxTv_SdtTNUC011_Wsvcodigo ;
      protected string gxTv_SdtTNUC011_Mode ;
      protected string gxTv_SdtTNUC011_Wsvdireccion_Z ;
      protected string gxTv_SdtTNUC011_Wsvdescricao_Z ;
      protected short gxTv_SdtTNUC011_Wsvambiente_Z ;
      protected short gxTv_SdtTNUC011_Wsvprotocolo_Z ;
      protected string gxTv_SdtTNUC011_Wsvservidor_Z ;
      protected string gxTv_SdtTNUC011_Wsvurlbase_Z ;
      protected int gxTv_SdtTNUC011_Wsvporta_Z ;
      protected short gxTv_SdtTNUC011_Wsvtipo_Z ;
      protected long gxTv_SdtTNUC011_Wsvcodigo_Z ;
      protected short gxTv_SdtTNUC011_Wsvdireccion_N ;
      protected short gxTv_SdtTNUC011_Wsvporta_N ;
      protected short gxTv_SdtTNUC011_Wsvtipo_N ;
      #endregion
   }
}
