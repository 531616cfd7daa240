/*
 * Holds one TCAE001.Rangos record as a serializable object: a lazily created Sucursales
 * collection, ten scalar values, and state fields named Mode, Modified, the _Z copies and four _N
 * flags. Constructors call initialize so that string fields start as empty strings. Scalar
 * property setters set Modified to 1 and call SetDirty; four of them also reset their _N flag to
 * 0. ToJSON writes the current values and, when asked, the state fields too. XML and SOAP element
 * names come from the attributes, so they stay fixed if the C# members are renamed.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type name "TCAE001.Rangos" with an empty namespace is what XML readers and
   /// writers match on, so changing it breaks documents already written in that shape.
   /// </summary>
   [XmlRoot(ElementName="TCAE001.Rangos")]
   [XmlType(TypeName="TCAE001.Rangos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTCAE001_Rangos : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and this one calls initialize too,
      /// so an instance read from XML also starts with "" in its string fields before any elements
      /// are assigned.
      /// </summary>
      public SdtTCAE001_Rangos( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context goes to the base class, and the Sucursales getter passes it on when it creates
      /// the collection.
      /// </summary>
      public SdtTCAE001_Rangos( IGxContext context ) : base(context)
      {
         initialize();
      }

      #region Json
      /// <summary>
      /// The no-argument form always includes the state block, so Mode, Modified, the _Z values and
      /// the _N flags are written out.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Sucursales is added only when the collection already exists, so serializing never creates
      /// an empty collection as a side effect; includeState is passed down to its items, while
      /// every scalar uses false for its own state argument.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtTCAE001_Rangos_Sucursales != null )
         {
            AddObjectProperty("Sucursales", gxTv_SdtTCAE001_Rangos_Sucursales, includeState);
         }
         AddObjectProperty("FxaApelido", gxTv_SdtTCAE001_Rangos_Fxaapelido, false);
         AddObjectProperty("EmpCodigo", gxTv_SdtTCAE001_Rangos_Empcodigo, false);
         AddObjectProperty("EmpNomComercial", gxTv_SdtTCAE001_Rangos_Empnomcomercial, false);
         AddObjectProperty("EmpCAENroIni", gxTv_SdtTCAE001_Rangos_Empcaenroini, false);
         AddObjectProperty("EmpCAENroFim", gxTv_SdtTCAE001_Rangos_Empcaenrofim, false);
         AddObjectProperty("EmpCAEQtdNroDisponiveis", gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis, false);
         AddObjectProperty("FxaCodigoInHouse", gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse, false);
         AddObjectProperty("EmpCAETpoEmissao", gxTv_SdtTCAE001_Rangos_Empcaetpoemissao, false);
         AddObjectProperty("EmpCAEProxNumUtilizar", gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar, false);
         AddObjectProperty("FxaCodigo", gxTv_SdtTCAE001_Rangos_Fxacodigo, false);
         // The state block holds Mode, Modified, a _Z twin for each of the ten scalars, and _N
         // flags for just four of them: EmpCAEQtdNroDisponiveis, FxaCodigoInHouse,
         // EmpCAETpoEmissao and FxaCodigo.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTCAE001_Rangos_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTCAE001_Rangos_Modified, false);
            AddObjectProperty("FxaApelido_Z", gxTv_SdtTCAE001_Rangos_Fxaapelido_Z, false);
            AddObjectProperty("EmpCodigo_Z", gxTv_SdtTCAE001_Rangos_Empcodigo_Z, false);
            AddObjectProperty("EmpNomComercial_Z", gxTv_SdtTCAE001_Rangos_Empnomcomercial_Z, false);
            AddObjectProperty("EmpCAENroIni_Z", gxTv_SdtTCAE001_Rangos_Empcaenroini_Z, false);
            AddObjectProperty("EmpCAENroFim_Z", gxTv_SdtTCAE001_Rangos_Empcaenrofim_Z, false);
            AddObjectProperty("EmpCAEQtdNroDisponiveis_Z", gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_Z, false);
            AddObjectProperty("FxaCodigoInHouse_Z", gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_Z, false);
            AddObjectProperty("EmpCAETpoEmissao_Z", gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_Z, false);
            AddObjectProperty("EmpCAEProxNumUtilizar_Z", gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar_Z, false);
            AddObjectProperty("FxaCodigo_Z", gxTv_SdtTCAE001_Rangos_Fxacodigo_Z, false);
            AddObjectProperty("EmpCAEQtdNroDisponiveis_N", gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_N, false);
            AddObjectProperty("FxaCodigoInHouse_N", gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_N, false);
            AddObjectProperty("EmpCAETpoEmissao_N", gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_N, false);
            AddObjectProperty("FxaCodigo_N", gxTv_SdtTCAE001_Rangos_Fxacodigo_N, false);
         }
         return  ;
      }

      #endregion

      #region Properties
      /// <summary>
      /// The item element name "TCAE001.Rangos.Sucursales" with IsNullable=false means null items
      /// are not written as nil elements in the XML array.
      /// </summary>
      [SoapElement(ElementName="Sucursales" )]
      [XmlArray(ElementName="Sucursales"  )]
      [XmlArrayItemAttribute(ElementName="TCAE001.Rangos.Sucursales" , IsNullable=false )]
      public GXBaseCollection<SdtTCAE001_Rangos_Sucursales> gxTpr_Sucursales
      {
         // The getter never returns null: on first read it builds an empty collection with the
         // current context and item type name, and it keeps that same instance for later reads, so
         // callers can add items without creating the collection themselves.
         get {
            if ( gxTv_SdtTCAE001_Rangos_Sucursales == null )
            {
               gxTv_SdtTCAE001_Rangos_Sucursales = new GXBaseCollection<SdtTCAE001_Rangos_Sucursales>( context, "TCAE001.Rangos.Sucursales", "");
            }
            return gxTv_SdtTCAE001_Rangos_Sucursales ;
         }
         // Assigning a whole collection calls SetDirty but, unlike the scalar setters, leaves
         // Modified unchanged; assigning null is stored as given, and the next get then replaces
         // it with a new empty collection.
         set {
            gxTv_SdtTCAE001_Rangos_Sucursales = value;
            SetDirty("Sucursales");
         }
      }

      [SoapElement(ElementName="FxaApelido" )]
      [XmlElement(ElementName="FxaApelido"  )]
      public string gxTpr_Fxaapelido
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxaapelido ;
         }
         // Every scalar setter follows the same three steps: set Modified to 1, store the value,
         // and call SetDirty with a lower-case key. Nothing in this class sets Modified back to 0
         // except the Modified setter itself.
         set {
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Fxaapelido = value;
            SetDirty("Fxaapelido");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcodigo ;
         }
         // The assignment counts as a change even when the new value equals the old one; no
         // comparison is made before Modified is set.
         set {
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpNomComercial" )]
      [XmlElement(ElementName="EmpNomComercial"  )]
      public string gxTpr_Empnomcomercial
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empnomcomercial ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Empnomcomercial = value;
            SetDirty("Empnomcomercial");
         }
      }

      [SoapElement(ElementName="EmpCAENroIni" )]
      [XmlElement(ElementName="EmpCAENroIni"  )]
      public int gxTpr_Empcaenroini
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaenroini ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Empcaenroini = value;
            SetDirty("Empcaenroini");
         }
      }

      [SoapElement(ElementName="EmpCAENroFim" )]
      [XmlElement(ElementName="EmpCAENroFim"  )]
      public int gxTpr_Empcaenrofim
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaenrofim ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Empcaenrofim = value;
            SetDirty("Empcaenrofim");
         }
      }

      [SoapElement(ElementName="EmpCAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="EmpCAEQtdNroDisponiveis"  )]
      public int gxTpr_Empcaeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis ;
         }
         // Setters for fields that have an _N flag first reset that flag to 0. For example, with
         // _N at 1, assigning 0 here leaves the value 0 and _N 0 and sets Modified to 1, so
         // assigning a default value still resets the flag.
         set {
            gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_N = 0;
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis = value;
            SetDirty("Empcaeqtdnrodisponiveis");
         }
      }

      [SoapElement(ElementName="FxaCodigoInHouse" )]
      [XmlElement(ElementName="FxaCodigoInHouse"  )]
      public long gxTpr_Fxacodigoinhouse
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse ;
         }
         // Same pattern as above: the _N flag is reset on every assignment, whatever value is
         // given.
         set {
            gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_N = 0;
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse = value;
            SetDirty("Fxacodigoinhouse");
         }
      }

      [SoapElement(ElementName="EmpCAETpoEmissao" )]
      [XmlElement(ElementName="EmpCAETpoEmissao"  )]
      public short gxTpr_Empcaetpoemissao
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaetpoemissao ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_N = 0;
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Empcaetpoemissao = value;
            SetDirty("Empcaetpoemissao");
         }
      }

      [SoapElement(ElementName="EmpCAEProxNumUtilizar" )]
      [XmlElement(ElementName="EmpCAEProxNumUtilizar"  )]
      public int gxTpr_Empcaeproxnumutilizar
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar ;
         }
         // EmpCAEProxNumUtilizar has no _N flag, so this setter only touches Modified, the value
         // and the dirty key.
         set {
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar = value;
            SetDirty("Empcaeproxnumutilizar");
         }
      }

      [SoapElement(ElementName="FxaCodigo" )]
      [XmlElement(ElementName="FxaCodigo"  )]
      public long gxTpr_Fxacodigo
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxacodigo ;
         }
         // FxaCodigo is one of the four fields with an _N flag, so this setter resets it to 0 like
         // the other three.
         set {
            gxTv_SdtTCAE001_Rangos_Fxacodigo_N = 0;
            gxTv_SdtTCAE001_Rangos_Modified = 1;
            gxTv_SdtTCAE001_Rangos_Fxacodigo = value;
            SetDirty("Fxacodigo");
         }
      }

      /// <summary>
      /// Mode is stored as plain text with no Modified or SetDirty side effects; it is written only
      /// in the state part of ToJSON.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Mode ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Mode = value;
         }
      }

      /// <summary>
      /// This is the only way Modified goes back to 0, so code that wants to clear the change mark
      /// after processing must assign it here.
      /// </summary>
      [SoapElement(ElementName="Modified" )]
      [XmlElement(ElementName="Modified"  )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Modified ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Modified = value;
         }
      }

      /// <summary>
      /// The _Z setters are plain stores: they neither set Modified nor call SetDirty, so filling
      /// them in (for example, while loading XML) does not mark the record as changed.
      /// </summary>
      [SoapElement(ElementName="FxaApelido_Z" )]
      [XmlElement(ElementName="FxaApelido_Z"  )]
      public string gxTpr_Fxaapelido_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxaapelido_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Fxaapelido_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCodigo_Z" )]
      [XmlElement(ElementName="EmpCodigo_Z"  )]
      public long gxTpr_Empcodigo_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcodigo_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcodigo_Z = value;
         }
      }

      [SoapElement(ElementName="EmpNomComercial_Z" )]
      [XmlElement(ElementName="EmpNomComercial_Z"  )]
      public string gxTpr_Empnomcomercial_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empnomcomercial_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empnomcomercial_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCAENroIni_Z" )]
      [XmlElement(ElementName="EmpCAENroIni_Z"  )]
      public int gxTpr_Empcaenroini_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaenroini_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaenroini_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCAENroFim_Z" )]
      [XmlElement(ElementName="EmpCAENroFim_Z"  )]
      public int gxTpr_Empcaenrofim_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaenrofim_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaenrofim_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCAEQtdNroDisponiveis_Z" )]
      [XmlElement(ElementName="EmpCAEQtdNroDisponiveis_Z"  )]
      public int gxTpr_Empcaeqtdnrodisponiveis_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_Z = value;
         }
      }

      [SoapElement(ElementName="FxaCodigoInHouse_Z" )]
      [XmlElement(ElementName="FxaCodigoInHouse_Z"  )]
      public long gxTpr_Fxacodigoinhouse_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCAETpoEmissao_Z" )]
      [XmlElement(ElementName="EmpCAETpoEmissao_Z"  )]
      public short gxTpr_Empcaetpoemissao_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_Z = value;
         }
      }

      [SoapElement(ElementName="EmpCAEProxNumUtilizar_Z" )]
      [XmlElement(ElementName="EmpCAEProxNumUtilizar_Z"  )]
      public int gxTpr_Empcaeproxnumutilizar_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar_Z = value;
         }
      }

      [SoapElement(ElementName="FxaCodigo_Z" )]
      [XmlElement(ElementName="FxaCodigo_Z"  )]
      public long gxTpr_Fxacodigo_Z
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxacodigo_Z ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Fxacodigo_Z = value;
         }
      }

      /// <summary>
      /// The _N setters store the flag and call SetDirty but leave Modified as it is. Order
      /// matters: the matching value setter resets _N to 0, so a caller that needs _N at 1 must
      /// assign it after the value.
      /// </summary>
      [SoapElement(ElementName="EmpCAEQtdNroDisponiveis_N" )]
      [XmlElement(ElementName="EmpCAEQtdNroDisponiveis_N"  )]
      public short gxTpr_Empcaeqtdnrodisponiveis_N
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_N ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_N = value;
            SetDirty("Empcaeqtdnrodisponiveis_N");
         }
      }

      [SoapElement(ElementName="FxaCodigoInHouse_N" )]
      [XmlElement(ElementName="FxaCodigoInHouse_N"  )]
      public short gxTpr_Fxacodigoinhouse_N
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_N ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_N = value;
            SetDirty("Fxacodigoinhouse_N");
         }
      }

      [SoapElement(ElementName="EmpCAETpoEmissao_N" )]
      [XmlElement(ElementName="EmpCAETpoEmissao_N"  )]
      public short gxTpr_Empcaetpoemissao_N
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_N ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_N = value;
            SetDirty("Empcaetpoemissao_N");
         }
      }

      [SoapElement(ElementName="FxaCodigo_N" )]
      [XmlElement(ElementName="FxaCodigo_N"  )]
      public short gxTpr_Fxacodigo_N
      {
         get {
            return gxTv_SdtTCAE001_Rangos_Fxacodigo_N ;
         }
         set {
            gxTv_SdtTCAE001_Rangos_Fxacodigo_N = value;
            SetDirty("Fxacodigo_N");
         }
      }

      #endregion

      #region Initialization
      /// <summary>
      /// Only the string fields are set here; numeric fields start at 0 and the _N flags at 0 from
      /// field defaults, and the collection stays null until the Sucursales getter first runs.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTCAE001_Rangos_Fxaapelido = "";
         gxTv_SdtTCAE001_Rangos_Empnomcomercial = "";
         gxTv_SdtTCAE001_Rangos_Mode = "";
         gxTv_SdtTCAE001_Rangos_Fxaapelido_Z = "";
         gxTv_SdtTCAE001_Rangos_Empnomcomercial_Z = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// This field stays null until the getter or setter assigns it, and ToJSON checks it directly
      /// so that it does not create the collection.
      /// </summary>
      protected GXBaseCollection<SdtTCAE001_Rangos_Sucursales> gxTv_SdtTCAE001_Rangos_Sucursales=null ;
      protected string gxTv_SdtTCAE001_Rangos_Fxaapelido ;
      protected long gxTv_SdtTCAE001_Rangos_Empcodigo ;
      protected string gxTv_SdtTCAE001_Rangos_Empnomcomercial ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaenroini ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaenrofim ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis ;
      protected long gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse ;
      protected short gxTv_SdtTCAE001_Rangos_Empcaetpoemissao ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar ;
      protected long gxTv_SdtTCAE001_Rangos_Fxacodigo ;
      /// <summary>
      /// Starts as "" after initialize and changes only through its own setter.
      /// </summary>
      protected string gxTv_SdtTCAE001_Rangos_Mode ;
      /// <summary>
      /// Starts at 0 and becomes 1 after any scalar value setter; the Sucursales, Mode, _Z and _N
      /// setters do not change it.
      /// </summary>
      protected short gxTv_SdtTCAE001_Rangos_Modified ;
      /// <summary>
      /// The _Z fields mirror the types of the ten scalar fields one for one; the two string ones
      /// are set to "" by initialize, and the rest start at 0.
      /// </summary>
      protected string gxTv_SdtTCAE001_Rangos_Fxaapelido_Z ;
      protected long gxTv_SdtTCAE001_Rangos_Empcodigo_Z ;
      protected string gxTv_SdtTCAE001_Rangos_Empnomcomercial_Z ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaenroini_Z ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaenrofim_Z ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_Z ;
      protected long gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_Z ;
      protected short gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_Z ;
      protected int gxTv_SdtTCAE001_Rangos_Empcaeproxnumutilizar_Z ;
      protected long gxTv_SdtTCAE001_Rangos_Fxacodigo_Z ;
      /// <summary>
      /// The four flags start at 0, are reset to 0 by their value setters, and take other values
      /// only through their own setters.
      /// </summary>
      protected short gxTv_SdtTCAE001_Rangos_Empcaeqtdnrodisponiveis_N ;
      protected short gxTv_SdtTCAE001_Rangos_Fxacodigoinhouse_N ;
      protected short gxTv_SdtTCAE001_Rangos_Empcaetpoemissao_N ;
      protected short gxTv_SdtTCAE001_Rangos_Fxacodigo_N ;
      #endregion
   }
}
