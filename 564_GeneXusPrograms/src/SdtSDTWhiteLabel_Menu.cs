/*
 * Holds five string values for one menu and exposes each under the same element name to XML, SOAP
 * and JSON. Either constructor leaves every field as an empty string rather than null, so readers
 * and ToJSON get null only if a caller assigns it. Each property setter stores the value and then
 * reports the change through SetDirty from the GxUserType base. The SetDirty key is spelled
 * differently from the element name. ToJSON writes all five properties on every call with no null
 * check, because none of them is an object that could be absent.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWhiteLabel.Menu")]
   [XmlType(TypeName="SDTWhiteLabel.Menu" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWhiteLabel_Menu : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets the same empty
      /// defaults as initialize() but assigns no context.
      /// </summary>
      public SdtSDTWhiteLabel_Menu( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucornormal = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorselecionado = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorsobre = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtnormal = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtselecionado = "";
      }

      /// <summary>
      /// Stores the context first and then calls initialize(), so the defaults are in place before
      /// any property is read.
      /// </summary>
      public SdtSDTWhiteLabel_Menu( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The map is a static Hashtable shared by every instance and created on first call. Nothing
      /// here adds entries, so any key, for example "WLbMenuCorNormal", finds no entry and the
      /// method returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("WLbMenuCorNormal", gxTpr_Wlbmenucornormal, false);
         AddObjectProperty("WLbMenuCorSelecionado", gxTpr_Wlbmenucorselecionado, false);
         AddObjectProperty("WLbMenuCorSobre", gxTpr_Wlbmenucorsobre, false);
         AddObjectProperty("WLbMenuCorTxtNormal", gxTpr_Wlbmenucortxtnormal, false);
         AddObjectProperty("WLbMenuCorTxtSelecionado", gxTpr_Wlbmenucortxtselecionado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The SetDirty key is the field suffix, for example "Wlbmenucornormal", not the element name
      /// "WLbMenuCorNormal". If the property is renamed, keep both spellings where they are.
      /// </summary>
      [SoapElement(ElementName="WLbMenuCorNormal" )]
      [XmlElement(ElementName="WLbMenuCorNormal"  )]
      public string gxTpr_Wlbmenucornormal
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucornormal ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucornormal = value;
            SetDirty("Wlbmenucornormal");
         }
      }

      [SoapElement(ElementName="WLbMenuCorSelecionado" )]
      [XmlElement(ElementName="WLbMenuCorSelecionado"  )]
      public string gxTpr_Wlbmenucorselecionado
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorselecionado ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorselecionado = value;
            SetDirty("Wlbmenucorselecionado");
         }
      }

      [SoapElement(ElementName="WLbMenuCorSobre" )]
      [XmlElement(ElementName="WLbMenuCorSobre"  )]
      public string gxTpr_Wlbmenucorsobre
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorsobre ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorsobre = value;
            SetDirty("Wlbmenucorsobre");
         }
      }

      [SoapElement(ElementName="WLbMenuCorTxtNormal" )]
      [XmlElement(ElementName="WLbMenuCorTxtNormal"  )]
      public string gxTpr_Wlbmenucortxtnormal
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtnormal ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtnormal = value;
            SetDirty("Wlbmenucortxtnormal");
         }
      }

      [SoapElement(ElementName="WLbMenuCorTxtSelecionado" )]
      [XmlElement(ElementName="WLbMenuCorTxtSelecionado"  )]
      public string gxTpr_Wlbmenucortxtselecionado
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtselecionado ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtselecionado = value;
            SetDirty("Wlbmenucortxtselecionado");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets all five strings to empty. It is public, so calling it again later clears values
      /// already set, and it does so without calling SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucornormal = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorselecionado = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorsobre = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtnormal = "";
         gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtselecionado = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one map serves every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucornormal ;
      protected string gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorselecionado ;
      protected string gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucorsobre ;
      protected string gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtnormal ;
      protected string gxTv_SdtSDTWhiteLabel_Menu_Wlbmenucortxtselecionado ;
      #endregion
   }
}
