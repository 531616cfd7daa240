/*
 * Holds one e-mail entry for a company item: the address string and a flag marking it as an
 * integration address. The address starts empty with either constructor, and the flag keeps the
 * bool default of false. The company item's list creates entries of this type and names them by
 * this class's XmlType name. Setters report each change to SetDirty, and ToJSON writes both fields
 * every time.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmpresasNoElectronicas.SDTEmpresasNoElectronicasItem.EmailItem")]
   [XmlType(TypeName="SDTEmpresasNoElectronicas.SDTEmpresasNoElectronicasItem.EmailItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem : GxUserType
   {
      public SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Email = "";
      }

      public SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // The parameterless ToJSON forwards to the overload below with true, but that overload
         // never reads the flag.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The JSON key is spelled "EMail", matching the XML element but not the dirty-marker name
         // "Email". A reader matching JSON keys must use this exact casing. The flag is written
         // even when it is false.
         AddObjectProperty("EMail", gxTpr_Email, false);
         AddObjectProperty("Isemaildeintegracao", gxTpr_Isemaildeintegracao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EMail" )]
      [XmlElement(ElementName="EMail"  )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Email ;
         }
         set {
            gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Email = value;
            // The dirty name differs in casing from the element name "EMail".
            SetDirty("Email");
         }
      }

      [SoapElement(ElementName="Isemaildeintegracao" )]
      [XmlElement(ElementName="Isemaildeintegracao"  )]
      public bool gxTpr_Isemaildeintegracao
      {
         get {
            return gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Isemaildeintegracao ;
         }
         set {
            gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Isemaildeintegracao = value;
            SetDirty("Isemaildeintegracao");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Only the address needs a value; the integration flag stays false until it is set.
         gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Email = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one map is shared by every entry.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Email ;
      protected bool gxTv_SdtSDTEmpresasNoElectronicas_SDTEmpresasNoElectronicasItem_EmailItem_Isemaildeintegracao ;
      #endregion
   }
}
