/*
 * Holds one entry of the Rangos list: four int counters, a short, a long code, and a nested,
 * lazily created list of RangosSucursalesItem entries. Setters store the value and report the
 * member through SetDirty. ToJSON emits the scalars in a fixed order and adds the nested list only
 * once its field is non-null. Initialize does nothing, so both constructors leave every number at
 * zero. Only the context-taking constructor supplies the context that the nested collection is
 * created with.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosCAE.DatosCAE.RangosItem")]
   [XmlType(TypeName="SDTMigracionDatosCAE.DatosCAE.RangosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosCAE_DatosCAE_RangosItem : GxUserType
   {
      /// <summary>
      /// This is the deserialization constructor. The class has no string fields, so there is
      /// nothing to set, and all numbers start at zero.
      /// </summary>
      public SdtSDTMigracionDatosCAE_DatosCAE_RangosItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context for the lazy RangosSucursales collection. The initialize call has no
      /// effect here.
      /// </summary>
      public SdtSDTMigracionDatosCAE_DatosCAE_RangosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Works like the lookup in the parent type, but uses this class's own private static table.
      /// That table is created empty and never filled, so every key maps to null.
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
      /// includeState is ignored and false is always passed. All six scalars are always emitted, so
      /// unset members appear as zero rather than being left out.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCAENroFim", gxTpr_Empcaenrofim, false);
         AddObjectProperty("EmpCAENroIni", gxTpr_Empcaenroini, false);
         AddObjectProperty("EmpCAEProxNumUtilizar", gxTpr_Empcaeproxnumutilizar, false);
         AddObjectProperty("EmpCAEQtdNroDisponiveis", gxTpr_Empcaeqtdnrodisponiveis, false);
         AddObjectProperty("EmpCAETpoEmissao", gxTpr_Empcaetpoemissao, false);
         AddObjectProperty("FxaCodigoInHouse", gxTpr_Fxacodigoinhouse, false);
         // Checks the field rather than the property, so serializing never creates the nested list
         // as a side effect.
         if ( gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Rangossucursales != null )
         {
            AddObjectProperty("RangosSucursales", gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Rangossucursales, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// No check relates EmpCAENroIni, EmpCAENroFim, EmpCAEProxNumUtilizar and
      /// EmpCAEQtdNroDisponiveis; each setter stores its int exactly as given.
      /// </summary>
      [SoapElement(ElementName="EmpCAENroFim" )]
      [XmlElement(ElementName="EmpCAENroFim"  )]
      public int gxTpr_Empcaenrofim
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaenrofim ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaenrofim = value;
            SetDirty("Empcaenrofim");
         }
      }

      [SoapElement(ElementName="EmpCAENroIni" )]
      [XmlElement(ElementName="EmpCAENroIni"  )]
      public int gxTpr_Empcaenroini
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaenroini ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaenroini = value;
            SetDirty("Empcaenroini");
         }
      }

      [SoapElement(ElementName="EmpCAEProxNumUtilizar" )]
      [XmlElement(ElementName="EmpCAEProxNumUtilizar"  )]
      public int gxTpr_Empcaeproxnumutilizar
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaeproxnumutilizar ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaeproxnumutilizar = value;
            SetDirty("Empcaeproxnumutilizar");
         }
      }

      [SoapElement(ElementName="EmpCAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="EmpCAEQtdNroDisponiveis"  )]
      public int gxTpr_Empcaeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaeqtdnrodisponiveis ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaeqtdnrodisponiveis = value;
            SetDirty("Empcaeqtdnrodisponiveis");
         }
      }

      [SoapElement(ElementName="EmpCAETpoEmissao" )]
      [XmlElement(ElementName="EmpCAETpoEmissao"  )]
      public short gxTpr_Empcaetpoemissao
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaetpoemissao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaetpoemissao = value;
            SetDirty("Empcaetpoemissao");
         }
      }

      [SoapElement(ElementName="FxaCodigoInHouse" )]
      [XmlElement(ElementName="FxaCodigoInHouse"  )]
      public long gxTpr_Fxacodigoinhouse
      {
         get {
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Fxacodigoinhouse ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Fxacodigoinhouse = value;
            SetDirty("Fxacodigoinhouse");
         }
      }

      /// <summary>
      /// The first read builds an empty collection bound to this instance's context without marking
      /// it dirty. Assignment replaces the collection and marks Rangossucursales dirty. After any
      /// read, ToJSON includes the list even if it is empty.
      /// </summary>
      [SoapElement(ElementName="RangosSucursales" )]
      [XmlArray(ElementName="RangosSucursales"  )]
      [XmlArrayItemAttribute(ElementName="RangosSucursalesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem> gxTpr_Rangossucursales
      {
         get {
            if ( gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Rangossucursales == null )
            {
               gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Rangossucursales = new GXBaseCollection<SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem>( context, "SDTMigracionDatosCAE.DatosCAE.RangosItem.RangosSucursalesItem", "");
            }
            return gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Rangossucursales ;
         }
         set {
            gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Rangossucursales = value;
            SetDirty("Rangossucursales");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Left empty because the class has no string or date fields that need a non-default starting
      /// value.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaenrofim ;
      protected int gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaenroini ;
      protected int gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaeproxnumutilizar ;
      protected int gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaeqtdnrodisponiveis ;
      protected short gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Empcaetpoemissao ;
      protected long gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Fxacodigoinhouse ;
      protected GXBaseCollection<SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem> gxTv_SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_Rangossucursales=null ;
      #endregion
   }
}
