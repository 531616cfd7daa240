/*
 * Holds one Rango entry of SdtSDTDadosCAE: three int values, a string, a long, and two optional
 * collections. FaixasNaoUtilizadas holds SdtSDTDadosCAE_Rango_FaixaNU items and FaixasUtilizadas
 * holds SdtSDTDadosCAE_Rango_FaixaU items. Entries are built by the serializer through the
 * parameterless constructor, or by code through the context constructor, which runs initialize.
 * Every setter passes its property name to SetDirty. ToJSON reads the backing fields, so each
 * collection reaches the JSON only after something has read or assigned it. In XML each collection
 * becomes a wrapper element holding FaixaNU or FaixaU children.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosCAE.Rango")]
   [XmlType(TypeName="SDTDadosCAE.Rango" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCAE_Rango : GxUserType
   {
      /// <summary>
      /// Only the string needs a value here. The numbers already start at 0 and the collections at
      /// null, which matches the state the context constructor produces.
      /// </summary>
      public SdtSDTDadosCAE_Rango( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosCAE_Rango_Fxaapelido = "";
      }

      public SdtSDTDadosCAE_Rango( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private map is never filled in this class, so every lookup returns null.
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
      /// The includeState flag is not read here.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCAENroFim", gxTpr_Empcaenrofim, false);
         AddObjectProperty("EmpCAENroIni", gxTpr_Empcaenroini, false);
         AddObjectProperty("EmpCAEQtdNroDisponiveis", gxTpr_Empcaeqtdnrodisponiveis, false);
         // Checks the fields rather than the properties, so that ToJSON never creates an empty
         // collection. An entry whose lists were never touched emits neither Faixas key.
         if ( gxTv_SdtSDTDadosCAE_Rango_Faixasnaoutilizadas != null )
         {
            AddObjectProperty("FaixasNaoUtilizadas", gxTv_SdtSDTDadosCAE_Rango_Faixasnaoutilizadas, false);
         }
         if ( gxTv_SdtSDTDadosCAE_Rango_Faixasutilizadas != null )
         {
            AddObjectProperty("FaixasUtilizadas", gxTv_SdtSDTDadosCAE_Rango_Faixasutilizadas, false);
         }
         AddObjectProperty("FxaApelido", gxTpr_Fxaapelido, false);
         AddObjectProperty("FxaCodigo", gxTpr_Fxacodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCAENroFim" )]
      [XmlElement(ElementName="EmpCAENroFim"  )]
      public int gxTpr_Empcaenrofim
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_Empcaenrofim ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_Empcaenrofim = value;
            SetDirty("Empcaenrofim");
         }
      }

      [SoapElement(ElementName="EmpCAENroIni" )]
      [XmlElement(ElementName="EmpCAENroIni"  )]
      public int gxTpr_Empcaenroini
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_Empcaenroini ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_Empcaenroini = value;
            SetDirty("Empcaenroini");
         }
      }

      [SoapElement(ElementName="EmpCAEQtdNroDisponiveis" )]
      [XmlElement(ElementName="EmpCAEQtdNroDisponiveis"  )]
      public int gxTpr_Empcaeqtdnrodisponiveis
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_Empcaeqtdnrodisponiveis ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_Empcaeqtdnrodisponiveis = value;
            SetDirty("Empcaeqtdnrodisponiveis");
         }
      }

      [SoapElement(ElementName="FaixasNaoUtilizadas" )]
      [XmlArray(ElementName="FaixasNaoUtilizadas"  )]
      [XmlArrayItemAttribute(ElementName="FaixaNU" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosCAE_Rango_FaixaNU> gxTpr_Faixasnaoutilizadas
      {
         // Creates the list on first read, bound to this entry's context and labelled
         // "SDTDadosCAE.Rango.FaixaNU", the XmlType name of its item class.
         get {
            if ( gxTv_SdtSDTDadosCAE_Rango_Faixasnaoutilizadas == null )
            {
               gxTv_SdtSDTDadosCAE_Rango_Faixasnaoutilizadas = new GXBaseCollection<SdtSDTDadosCAE_Rango_FaixaNU>( context, "SDTDadosCAE.Rango.FaixaNU", "");
            }
            return gxTv_SdtSDTDadosCAE_Rango_Faixasnaoutilizadas ;
         }
         // Null is accepted; the next read then replaces it with a new empty list.
         set {
            gxTv_SdtSDTDadosCAE_Rango_Faixasnaoutilizadas = value;
            SetDirty("Faixasnaoutilizadas");
         }
      }

      [SoapElement(ElementName="FaixasUtilizadas" )]
      [XmlArray(ElementName="FaixasUtilizadas"  )]
      [XmlArrayItemAttribute(ElementName="FaixaU" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDadosCAE_Rango_FaixaU> gxTpr_Faixasutilizadas
      {
         // Created on first read in the same way as the other list, labelled
         // "SDTDadosCAE.Rango.FaixaU" to match the XmlType of SdtSDTDadosCAE_Rango_FaixaU.
         get {
            if ( gxTv_SdtSDTDadosCAE_Rango_Faixasutilizadas == null )
            {
               gxTv_SdtSDTDadosCAE_Rango_Faixasutilizadas = new GXBaseCollection<SdtSDTDadosCAE_Rango_FaixaU>( context, "SDTDadosCAE.Rango.FaixaU", "");
            }
            return gxTv_SdtSDTDadosCAE_Rango_Faixasutilizadas ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_Faixasutilizadas = value;
            SetDirty("Faixasutilizadas");
         }
      }

      [SoapElement(ElementName="FxaApelido" )]
      [XmlElement(ElementName="FxaApelido"  )]
      public string gxTpr_Fxaapelido
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_Fxaapelido ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_Fxaapelido = value;
            SetDirty("Fxaapelido");
         }
      }

      [SoapElement(ElementName="FxaCodigo" )]
      [XmlElement(ElementName="FxaCodigo"  )]
      public long gxTpr_Fxacodigo
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_Fxacodigo ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_Fxacodigo = value;
            SetDirty("Fxacodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets only the string. The three ints and the long start at 0, and the collections stay
      /// null until first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosCAE_Rango_Fxaapelido = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDadosCAE_Rango_Empcaenrofim ;
      protected int gxTv_SdtSDTDadosCAE_Rango_Empcaenroini ;
      protected int gxTv_SdtSDTDadosCAE_Rango_Empcaeqtdnrodisponiveis ;
      /// <summary>
      /// Null means the list was never read or assigned, and ToJSON then leaves its key out.
      /// </summary>
      protected GXBaseCollection<SdtSDTDadosCAE_Rango_FaixaNU> gxTv_SdtSDTDadosCAE_Rango_Faixasnaoutilizadas=null ;
      protected GXBaseCollection<SdtSDTDadosCAE_Rango_FaixaU> gxTv_SdtSDTDadosCAE_Rango_Faixasutilizadas=null ;
      protected string gxTv_SdtSDTDadosCAE_Rango_Fxaapelido ;
      protected long gxTv_SdtSDTDadosCAE_Rango_Fxacodigo ;
      #endregion
   }
}
