/*
 * Describes one entry of the item batch with ten values: five strings, a long, two shorts, a bool
 * and a decimal. Each value is exposed through a gxTpr_ property whose setter records the change
 * with SetDirty. Both constructors force the strings to empty, while the numeric and bool fields
 * keep the C# defaults of zero and false. A new or partly deserialized entry therefore never holds
 * null text, but it may hold a zero code or a zero price. ToJSON emits all ten properties under
 * their external names, listed in alphabetical order of those names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosItems.DatosItemItem")]
   [XmlType(TypeName="SDTMigracionDatosItems.DatosItemItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosItems_DatosItemItem : GxUserType
   {
      /// <summary>
      /// Only the five string fields are set. CadIteCodigo, CadIteIndFaturacao, CadIteQtdDecimais,
      /// CadIteReciboElectronico and CadIteValUnitario keep their type defaults.
      /// </summary>
      public SdtSDTMigracionDatosItems_DatosItemItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeageresponsavel = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditedescricao = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditencm = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditenome = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeunimedida = "";
      }

      public SdtSDTMigracionDatosItems_DatosItemItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lookups always return null, because the lazily created shared table is private and nothing
      /// here fills it.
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
      /// Does not read includeState. The long, short, bool and decimal values are passed in their
      /// native types, so AddObjectProperty decides how they are formatted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadIteAgeResponsavel", gxTpr_Caditeageresponsavel, false);
         AddObjectProperty("CadIteCodigo", gxTpr_Caditecodigo, false);
         AddObjectProperty("CadIteDescricao", gxTpr_Caditedescricao, false);
         AddObjectProperty("CadIteIndFaturacao", gxTpr_Caditeindfaturacao, false);
         AddObjectProperty("CadIteNCM", gxTpr_Caditencm, false);
         AddObjectProperty("CadIteNome", gxTpr_Caditenome, false);
         AddObjectProperty("CadIteQtdDecimais", gxTpr_Caditeqtddecimais, false);
         AddObjectProperty("CadIteReciboElectronico", gxTpr_Caditereciboelectronico, false);
         AddObjectProperty("CadIteUniMedida", gxTpr_Caditeunimedida, false);
         AddObjectProperty("CadIteValUnitario", gxTpr_Caditevalunitario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CadIteAgeResponsavel" )]
      [XmlElement(ElementName="CadIteAgeResponsavel"  )]
      public string gxTpr_Caditeageresponsavel
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeageresponsavel ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeageresponsavel = value;
            SetDirty("Caditeageresponsavel");
         }
      }

      /// <summary>
      /// Declared as long, so codes beyond the int range, such as 3000000000, fit. During XML
      /// deserialization the element text must parse as a 64-bit integer, or XmlSerializer throws.
      /// </summary>
      [SoapElement(ElementName="CadIteCodigo" )]
      [XmlElement(ElementName="CadIteCodigo"  )]
      public long gxTpr_Caditecodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditecodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditecodigo = value;
            SetDirty("Caditecodigo");
         }
      }

      [SoapElement(ElementName="CadIteDescricao" )]
      [XmlElement(ElementName="CadIteDescricao"  )]
      public string gxTpr_Caditedescricao
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditedescricao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditedescricao = value;
            SetDirty("Caditedescricao");
         }
      }

      /// <summary>
      /// A short, so XML text outside -32768 to 32767 cannot be read into it. The setter itself
      /// checks no range.
      /// </summary>
      [SoapElement(ElementName="CadIteIndFaturacao" )]
      [XmlElement(ElementName="CadIteIndFaturacao"  )]
      public short gxTpr_Caditeindfaturacao
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeindfaturacao ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeindfaturacao = value;
            SetDirty("Caditeindfaturacao");
         }
      }

      [SoapElement(ElementName="CadIteNCM" )]
      [XmlElement(ElementName="CadIteNCM"  )]
      public string gxTpr_Caditencm
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditencm ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditencm = value;
            SetDirty("Caditencm");
         }
      }

      [SoapElement(ElementName="CadIteNome" )]
      [XmlElement(ElementName="CadIteNome"  )]
      public string gxTpr_Caditenome
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditenome ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditenome = value;
            SetDirty("Caditenome");
         }
      }

      /// <summary>
      /// Any short is accepted here, negatives included; no bound on the number of decimals is
      /// enforced in this class.
      /// </summary>
      [SoapElement(ElementName="CadIteQtdDecimais" )]
      [XmlElement(ElementName="CadIteQtdDecimais"  )]
      public short gxTpr_Caditeqtddecimais
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeqtddecimais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeqtddecimais = value;
            SetDirty("Caditeqtddecimais");
         }
      }

      [SoapElement(ElementName="CadIteReciboElectronico" )]
      [XmlElement(ElementName="CadIteReciboElectronico"  )]
      public bool gxTpr_Caditereciboelectronico
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditereciboelectronico ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditereciboelectronico = value;
            SetDirty("Caditereciboelectronico");
         }
      }

      [SoapElement(ElementName="CadIteUniMedida" )]
      [XmlElement(ElementName="CadIteUniMedida"  )]
      public string gxTpr_Caditeunimedida
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeunimedida ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeunimedida = value;
            SetDirty("Caditeunimedida");
         }
      }

      /// <summary>
      /// Stored as decimal rather than double, so a value such as 0.1 is held exactly and adding
      /// unit prices does not pick up binary rounding error.
      /// </summary>
      [SoapElement(ElementName="CadIteValUnitario" )]
      [XmlElement(ElementName="CadIteValUnitario"  )]
      public decimal gxTpr_Caditevalunitario
      {
         get {
            return gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditevalunitario ;
         }
         set {
            gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditevalunitario = value;
            SetDirty("Caditevalunitario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Matches the string defaults of the parameterless constructor, so both construction paths
      /// start alike. The numeric and bool fields are not touched, so calling it on a used entry
      /// leaves them as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeageresponsavel = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditedescricao = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditencm = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditenome = "";
         gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeunimedida = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A single empty table shared by all instances of this entry type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeageresponsavel ;
      protected long gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditecodigo ;
      protected string gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditedescricao ;
      protected short gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeindfaturacao ;
      protected string gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditencm ;
      protected string gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditenome ;
      protected short gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeqtddecimais ;
      protected bool gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditereciboelectronico ;
      protected string gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditeunimedida ;
      protected decimal gxTv_SdtSDTMigracionDatosItems_DatosItemItem_Caditevalunitario ;
      #endregion
   }
}
