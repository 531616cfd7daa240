/*
 * Holds one record of plain values plus a decimal collection that is created only on demand, and
 * exchanges it through XML/SOAP attributes and the JSON writer in ToJSON. Each typed property
 * stores into a protected backing field, and its setter passes the property's own name to
 * SetDirty, so the base class hears of every assignment made through a property. Both constructors
 * leave the two string fields empty rather than null. Only the constructor that takes a context
 * stores that context and calls initialize. The collection stays null until a getter touches it,
 * and ToJSON reads the field directly so that writing JSON never creates it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFaixas")]
   [XmlType(TypeName="SDTFaixas" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFaixas : GxUserType
   {
      /// <summary>
      /// Used by serializers. It sets the two strings to empty itself instead of calling
      /// initialize, and it leaves context unset. The numeric and bool fields keep their type
      /// defaults of zero and false.
      /// </summary>
      public SdtSDTFaixas( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFaixas_Empnomsucursal = "";
         gxTv_SdtSDTFaixas_Fxaapelido = "";
      }

      /// <summary>
      /// Stores the context first; initialize then gives the strings the same empty values the
      /// parameterless constructor does.
      /// </summary>
      public SdtSDTFaixas( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks up value in a static table that is created on the first call. Nothing in this class
      /// adds entries, so a key that is not present yields null from the Hashtable indexer.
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
         // Delegates to the overload below with includeState set to true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Writes the properties in a fixed order through their typed getters. The collection is
         // the one exception: it is read from its field, so a null collection is left out of the
         // JSON instead of being created by the getter.
         AddObjectProperty("EmpCAENroFim", gxTpr_Empcaenrofim, false);
         AddObjectProperty("EmpCAENroIni", gxTpr_Empcaenroini, false);
         AddObjectProperty("EmpCAEProxNumUtilizar", gxTpr_Empcaeproxnumutilizar, false);
         AddObjectProperty("EmpCAEQtdNroDisponiveis", gxTpr_Empcaeqtdnrodisponiveis, false);
         AddObjectProperty("EmpCAETpoEmissao", gxTpr_Empcaetpoemissao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         // Checks the field, not gxTpr_Fsuempcodigocollection, because that getter would create an
         // empty collection as a side effect and then always emit it.
         if ( gxTv_SdtSDTFaixas_Fsuempcodigocollection != null )
         {
            AddObjectProperty("FsuEmpCodigoCollection", gxTv_SdtSDTFaixas_Fsuempcodigocollection, false);
         }
         AddObjectProperty("FxaApelido", gxTpr_Fxaapelido, false);
         AddObjectProperty("FxaCodigo", gxTpr_Fxacodigo, false);
         AddObjectProperty("Selecionado", gxTpr_Selecionado, false);
         AddObjectProperty("Tipoemissaogrid", gxTpr_Tipoemissaogrid, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCAENroFim" )]
      [XmlElement(ElementName="EmpCAENroFim"  )]
      public int gxTpr_Empcaenrofim
      {
         get {
            return gxTv_SdtSDTFaixas_Empcaenrofim ;
         }
         set {
            gxTv_SdtSDTFaixas_Empcaenrofim = value;
            SetDirty("Empcaenrofim");
         }
      }

      [SoapElement(ElementName="EmpCAENroIni" )]
      [XmlElement(ElementName="EmpCAENroIni"  )]
      public int gxTpr_Empcaenroini
      {
         get {
            return gxTv_SdtSDTFaixas_Empcaenroini ;
         }
         set {
            gxTv_SdtSDTFaixas_Empcaenroini = value;
            SetDirty("Empcaenroini");
         }
      }

      [SoapElement(ElementName="EmpCAEProxNumUtilizar" )]
      [XmlElement(ElementName="EmpCAEProxNumUtilizar"  )]
      public int gxTpr_Empcaeproxnumutilizar
      {
         get {
            return gxTv_SdtSDTFaixas_Empcaeproxnumutilizar ;
         }
         set {
            gxTv_SdtSDTFaixas_Empcaeproxnumutilizar = value;
            SetDirty("Empcaeproxnumutilizar");
         }
      }

      [SoapElement(ElementName="EmpCAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="EmpCAEQtdNroDisponiveis"  )]
      public int gxTpr_Empcaeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtSDTFaixas_Empcaeqtdnrodisponiveis ;
         }
         set {
            gxTv_SdtSDTFaixas_Empcaeqtdnrodisponiveis = value;
            SetDirty("Empcaeqtdnrodisponiveis");
         }
      }

      [SoapElement(ElementName="EmpCAETpoEmissao" )]
      [XmlElement(ElementName="EmpCAETpoEmissao"  )]
      public short gxTpr_Empcaetpoemissao
      {
         get {
            return gxTv_SdtSDTFaixas_Empcaetpoemissao ;
         }
         set {
            gxTv_SdtSDTFaixas_Empcaetpoemissao = value;
            SetDirty("Empcaetpoemissao");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTFaixas_Empcodigo ;
         }
         set {
            gxTv_SdtSDTFaixas_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDTFaixas_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDTFaixas_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      /// <summary>
      /// XML-facing view of the collection, emitted as an array whose elements are named Item and
      /// may not be null. Its getter creates the collection on first access. Its setter, unlike
      /// gxTpr_Fsuempcodigocollection below, stores the value without calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="FsuEmpCodigoCollection" )]
      [XmlArray(ElementName="FsuEmpCodigoCollection"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<decimal> gxTpr_Fsuempcodigocollection_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTFaixas_Fsuempcodigocollection == null )
            {
               gxTv_SdtSDTFaixas_Fsuempcodigocollection = new GxSimpleCollection<decimal>();
            }
            return gxTv_SdtSDTFaixas_Fsuempcodigocollection ;
         }
         set {
            gxTv_SdtSDTFaixas_Fsuempcodigocollection = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<decimal> gxTpr_Fsuempcodigocollection
      {
         get {
            if ( gxTv_SdtSDTFaixas_Fsuempcodigocollection == null )
            {
               gxTv_SdtSDTFaixas_Fsuempcodigocollection = new GxSimpleCollection<decimal>();
            }
            return gxTv_SdtSDTFaixas_Fsuempcodigocollection ;
         }
         set {
            gxTv_SdtSDTFaixas_Fsuempcodigocollection = value;
            SetDirty("Fsuempcodigocollection");
         }
      }

      [SoapElement(ElementName="FxaApelido" )]
      [XmlElement(ElementName="FxaApelido"  )]
      public string gxTpr_Fxaapelido
      {
         get {
            return gxTv_SdtSDTFaixas_Fxaapelido ;
         }
         set {
            gxTv_SdtSDTFaixas_Fxaapelido = value;
            SetDirty("Fxaapelido");
         }
      }

      [SoapElement(ElementName="FxaCodigo" )]
      [XmlElement(ElementName="FxaCodigo"  )]
      public long gxTpr_Fxacodigo
      {
         get {
            return gxTv_SdtSDTFaixas_Fxacodigo ;
         }
         set {
            gxTv_SdtSDTFaixas_Fxacodigo = value;
            SetDirty("Fxacodigo");
         }
      }

      [SoapElement(ElementName="Selecionado" )]
      [XmlElement(ElementName="Selecionado"  )]
      public bool gxTpr_Selecionado
      {
         get {
            return gxTv_SdtSDTFaixas_Selecionado ;
         }
         set {
            gxTv_SdtSDTFaixas_Selecionado = value;
            SetDirty("Selecionado");
         }
      }

      [SoapElement(ElementName="Tipoemissaogrid" )]
      [XmlElement(ElementName="Tipoemissaogrid"  )]
      public short gxTpr_Tipoemissaogrid
      {
         get {
            return gxTv_SdtSDTFaixas_Tipoemissaogrid ;
         }
         set {
            gxTv_SdtSDTFaixas_Tipoemissaogrid = value;
            SetDirty("Tipoemissaogrid");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings. Numeric, bool and collection fields keep whatever values they
      /// already hold, so calling this on a used instance does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTFaixas_Empnomsucursal = "";
         gxTv_SdtSDTFaixas_Fxaapelido = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so all instances share it; JsonMap creates it lazily on first use.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTFaixas_Empcaenrofim ;
      protected int gxTv_SdtSDTFaixas_Empcaenroini ;
      protected int gxTv_SdtSDTFaixas_Empcaeproxnumutilizar ;
      protected int gxTv_SdtSDTFaixas_Empcaeqtdnrodisponiveis ;
      protected short gxTv_SdtSDTFaixas_Empcaetpoemissao ;
      protected long gxTv_SdtSDTFaixas_Empcodigo ;
      protected string gxTv_SdtSDTFaixas_Empnomsucursal ;
      /// <summary>
      /// Stays null until one of the two collection getters or setters assigns it; ToJSON relies on
      /// this null to leave the property out.
      /// </summary>
      protected GxSimpleCollection<decimal> gxTv_SdtSDTFaixas_Fsuempcodigocollection=null ;
      protected string gxTv_SdtSDTFaixas_Fxaapelido ;
      protected long gxTv_SdtSDTFaixas_Fxacodigo ;
      protected bool gxTv_SdtSDTFaixas_Selecionado ;
      protected short gxTv_SdtSDTFaixas_Tipoemissaogrid ;
      #endregion
   }
}
