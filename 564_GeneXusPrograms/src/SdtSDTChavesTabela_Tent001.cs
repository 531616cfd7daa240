/*
 * Carries five key values of one entry record as a serializable GeneXus user type: three strings,
 * an int number and a short type. Setters store each value and then hand a lowercase property key
 * to SetDirty. ToJSON reads the values back through the getters under their original casing.
 * Either constructor path presets the three string fields to empty strings, while the int and
 * short fields keep their default of zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTChavesTabela.Tent001")]
   [XmlType(TypeName="SDTChavesTabela.Tent001" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesTabela_Tent001 : GxUserType
   {
      /// <summary>
      /// Runs for XML deserialization without a context. It repeats initialize's three string
      /// assignments inline, so adding a string field means updating both places.
      /// </summary>
      public SdtSDTChavesTabela_Tent001( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTChavesTabela_Tent001_Empruc = "";
         gxTv_SdtSDTChavesTabela_Tent001_Entrutemi = "";
         gxTv_SdtSDTChavesTabela_Tent001_Entserie = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, so the object has both its context and
      /// non-null strings when the constructor returns.
      /// </summary>
      public SdtSDTChavesTabela_Tent001( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table on first use only. All instances of this type share it, and it
      /// stays empty in this class, so every key maps to null.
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
      /// Adds the five values in a fixed order, one call each. includeState is ignored, so the
      /// parameterless overload gives the same result.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntRutEmi", gxTpr_Entrutemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tent001_Empruc ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tent001_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tent001_Entnumero ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tent001_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntRutEmi" )]
      [XmlElement(ElementName="EntRutEmi"  )]
      public string gxTpr_Entrutemi
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tent001_Entrutemi ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tent001_Entrutemi = value;
            SetDirty("Entrutemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tent001_Entserie ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tent001_Entserie = value;
            SetDirty("Entserie");
         }
      }

      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTChavesTabela_Tent001_Enttipo ;
         }
         set {
            gxTv_SdtSDTChavesTabela_Tent001_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields. EntNumero and EntTipo are left as they are, so calling it
      /// on a used object does not clear them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTChavesTabela_Tent001_Empruc = "";
         gxTv_SdtSDTChavesTabela_Tent001_Entrutemi = "";
         gxTv_SdtSDTChavesTabela_Tent001_Entserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTChavesTabela_Tent001_Empruc ;
      protected int gxTv_SdtSDTChavesTabela_Tent001_Entnumero ;
      protected string gxTv_SdtSDTChavesTabela_Tent001_Entrutemi ;
      protected string gxTv_SdtSDTChavesTabela_Tent001_Entserie ;
      protected short gxTv_SdtSDTChavesTabela_Tent001_Enttipo ;
      #endregion
   }
}
