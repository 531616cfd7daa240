/*
 * Holds one item of three values: an int CFENumero, a string CFESerie and a short CFETipo. It
 * exposes them to XML or SOAP through the attributed gxTpr_ properties and to JSON through ToJSON.
 * Every setter writes its backing field and then calls SetDirty with that property's name. Both
 * constructors leave CFESerie as an empty string rather than null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTChavesCFEItem")]
   [XmlType(TypeName="SDTChavesCFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTChavesCFE_SDTChavesCFEItem : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer. The context is not assigned here, so only the string field is
      /// set directly.
      /// </summary>
      public SdtSDTChavesCFE_SDTChavesCFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfeserie = "";
      }

      public SdtSDTChavesCFE_SDTChavesCFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is static and shared by every instance. Nothing in this class adds entries, so the
      /// lookup returns null for any key.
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
      /// Writes the three properties in a fixed order, reading them through the same getters that
      /// XML serialization uses.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called by the context constructor. Only the string needs a value, since the int and short
      /// fields already start at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfenumero ;
      protected string gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfeserie ;
      protected short gxTv_SdtSDTChavesCFE_SDTChavesCFEItem_Cfetipo ;
      #endregion
   }
}
